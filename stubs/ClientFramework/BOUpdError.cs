// Stand-in for the client framework's update-error DataSet and tableset: one BOUpdError table that
// UpdateExt fills with the rows it refuses.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Ice
{
    public class BOUpdErrorDataSet : DataSet
    {
        public BOUpdErrorDataSet()
        {
            DataTable table = Tables.Add("BOUpdError");
            table.Columns.Add("TableName", typeof(string));
            table.Columns.Add("ErrorLevel", typeof(string));
            table.Columns.Add("ErrorType", typeof(string));
            table.Columns.Add("ErrorText", typeof(string));
            table.Columns.Add("ErrorSysRowID", typeof(Guid));
        }
    }

    public class BOUpdErrorTableset : IceTableset
    {
        private BOUpdErrorTable _BOUpdError;

        private List<IIceTable> _tables;

        public override string Name => "BOUpdErrorTableset";

        public BOUpdErrorTable BOUpdError => _BOUpdError ??= new BOUpdErrorTable(this);

        public override List<IIceTable> Tables => _tables ??= new List<IIceTable> { BOUpdError };
    }

    public class BOUpdErrorTable : IceTable<BOUpdErrorRow>
    {
        internal BOUpdErrorTable(IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
        }

        public override string SystemCode => "ICE";

        public override string TableName => "BOUpdError";

        public override string SchemaName => "Ice";

        public override string DatabaseTableName => "BOUpdError";

        public override IceTableset Tableset => _parentTableset;

        protected override IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield break;
        }
    }

    public class BOUpdErrorRow : IceRow
    {
        public string TableName { get; set; }

        public string ErrorLevel { get; set; }

        public string ErrorType { get; set; }

        public string ErrorText { get; set; }

        public Guid ErrorSysRowID { get; set; }

        public override Guid SysRowID { get; set; }

        public override string RowMod { get; set; }

        public override byte[] SpecifiedProperties { get; set; }

        public override string GetTableName() => "BOUpdError";

        public override string GetSchemaName() => "Ice";

        public override string GetDatabaseTableName() => "BOUpdError";

        public override void Serialize(Stream stream)
        {
            Ice.Utility.Serializer.Serialize(TableName, stream);
            Ice.Utility.Serializer.Serialize(ErrorLevel, stream);
            Ice.Utility.Serializer.Serialize(ErrorType, stream);
            Ice.Utility.Serializer.Serialize(ErrorText, stream);
            Ice.Utility.Serializer.Serialize(ErrorSysRowID, stream);
        }

        public override void Deserialize(Stream stream)
        {
            TableName = Ice.Utility.Serializer.DeserializeString(stream);
            ErrorLevel = Ice.Utility.Serializer.DeserializeString(stream);
            ErrorType = Ice.Utility.Serializer.DeserializeString(stream);
            ErrorText = Ice.Utility.Serializer.DeserializeString(stream);
            ErrorSysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
        }
    }
}
