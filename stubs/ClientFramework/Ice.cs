// Stand-in for the client framework's table and row types (namespace Ice): not the framework itself,
// only the members that the library's tablesets and rows call or override.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Ice
{
    public delegate bool FindByPKDelegate(IIceTable table, DataRow row);

    public delegate object[] GetKeyValuesDelegate();

    public delegate string[] GetKeyNamesDelegate();

    public delegate KeyValuePair<string, object>[] GetKeysNameValuePairsDelegate();

    [AttributeUsage(AttributeTargets.Property)]
    public class BoundFieldAttribute : Attribute
    {
        public string DBMapping { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UnboundFieldAttribute : Attribute
    {
    }

    public abstract class IceTableset
    {
        public abstract string Name { get; }

        public abstract List<IIceTable> Tables { get; }
    }

    /// <summary>
    /// A table of a tableset: a list of its rows.
    /// </summary>
    public interface IIceTable : IList
    {
        string TableName { get; }

        internal IceRow NewRow();
    }

    public abstract class IceTable<TRow> : List<TRow>, IIceTable where TRow : IceRow, new()
    {
        protected IceTableset _parentTableset;

        public abstract string SystemCode { get; }

        public abstract string TableName { get; }

        public abstract string SchemaName { get; }

        public abstract string DatabaseTableName { get; }

        public abstract IceTableset Tableset { get; }

        public virtual FindByPKDelegate DataRowExistsInTable => null;

        protected abstract IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations();

        IceRow IIceTable.NewRow() => new TRow();
    }

    public abstract class IceRow
    {
        /// <summary>
        /// On from construction; only the row's own code turns it off, while it loads values.
        /// </summary>
        protected bool _trackChanges = true;

        public abstract Guid SysRowID { get; set; }

        public abstract string RowMod { get; set; }

        /// <summary>
        /// One slot a column, in the order of the row's ColumnNames enum: 1 where the column is specified.
        /// </summary>
        public abstract byte[] SpecifiedProperties { get; set; }

        public virtual GetKeyValuesDelegate KeyValuesDelegate => null;

        public virtual GetKeyNamesDelegate KeyNamesDelegate => null;

        public virtual GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate => null;

        /// <summary>
        /// Leaves _trackChanges as it is: the row's own code decides when tracking is off.
        /// </summary>
        public virtual void InitializeRow()
        {
        }

        public abstract string GetTableName();

        public abstract string GetSchemaName();

        public abstract string GetDatabaseTableName();

        public abstract void Serialize(Stream stream);

        public abstract void Deserialize(Stream stream);

        protected void CreateSpecificProperties(int count)
        {
            SpecifiedProperties = new byte[count];
        }

        protected void SetSpecifiedProperty(int index, bool specified)
        {
            SpecifiedProperties[index] = specified ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// Whether the column of this name is marked specified; its slot is its place in ColumnNames.
        /// </summary>
        public bool IsPropertySpecified(string columnName)
        {
            int index = Array.IndexOf(Enum.GetNames(GetType().GetField("ColumnNames").FieldType), columnName);
            return index >= 0 && index < SpecifiedProperties.Length && SpecifiedProperties[index] != 0;
        }
    }
}

namespace Ice.Tableset
{
    public class TableRelation
    {
    }
}
