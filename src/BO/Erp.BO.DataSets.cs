using System;
using System.Data;

namespace Erp.BO
{
    /// <summary>
    /// The ExtPREmp DataSet that callers hand to and get from ExtPREmpImpl: one ExtPREmp table.
    /// </summary>
    public class ExtPREmpDataSet : DataSet
    {
        public ExtPREmpDataSet()
        {
            Tables.Add(RowTable.Create("ExtPREmp", typeof(Erp.Tablesets.ExtPREmpRow)));
        }
    }

    /// <summary>
    /// The DataSet that GetList returns: one ExtPREmpList table.
    /// </summary>
    public class ExtPREmpListDataSet : DataSet
    {
        public ExtPREmpListDataSet()
        {
            Tables.Add(RowTable.Create("ExtPREmpList", typeof(Erp.Tablesets.ExtPREmpListRow)));
        }
    }

    /// <summary>
    /// The DataSet that UpdateExt takes: one ExtPREmp table whose rows may hold only some columns.
    /// </summary>
    public class UpdExtExtPREmpDataSet : DataSet
    {
        public UpdExtExtPREmpDataSet()
        {
            Tables.Add(RowTable.Create("ExtPREmp", typeof(Erp.Tablesets.ExtPREmpRow)));
        }
    }

    internal static class RowTable
    {
        /// <summary>
        /// One column per property of the row class, same name and type; a nullable date becomes a
        /// DateTime column that is left DBNull. SpecifiedProperties is the row's tracking mask, no column.
        /// </summary>
        internal static DataTable Create(string tableName, Type rowType)
        {
            DataTable table = new DataTable(tableName);
            foreach (System.Reflection.PropertyInfo property in rowType.GetProperties())
            {
                if (property.Name != "SpecifiedProperties")
                {
                    table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                }
            }
            return table;
        }
    }
}
