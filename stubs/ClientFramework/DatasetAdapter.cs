// Stand-in for the client framework's DatasetAdapter: copies rows between a caller's DataSet and a
// tableset, table to table by name and column to property by name.
using System;
using System.Data;
using System.Reflection;

namespace Ice
{
    public static class DatasetAdapter
    {
        /// <summary>
        /// Each DataRow becomes a row of the tableset's table of the same name; a DBNull column leaves
        /// the row's default. The proxy always passes true for the flag, which this stand-in does not read.
        /// </summary>
        public static void Copy(DataSet source, IceTableset target, bool flag)
        {
            ToTableset(source, target);
        }

        /// <summary>
        /// Replaces the rows of each DataTable with the rows of the tableset's table of the same name.
        /// </summary>
        public static void Copy(IceTableset source, DataSet target)
        {
            ToDataSet(source, target, false);
        }

        /// <summary>
        /// As Copy: only the columns that hold a value are set, so only they are marked specified.
        /// </summary>
        public static void CopySparsely(DataSet source, IceTableset target)
        {
            ToTableset(source, target);
        }

        /// <summary>
        /// As Copy, except that only specified properties are written; the other columns stay DBNull.
        /// </summary>
        public static void CopySparsely(IceTableset source, DataSet target)
        {
            ToDataSet(source, target, true);
        }

        private static void ToTableset(DataSet source, IceTableset target)
        {
            foreach (IIceTable table in target.Tables)
            {
                DataTable dataTable = source.Tables[table.TableName];
                if (dataTable == null)
                {
                    continue;
                }
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    if (dataRow.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    IceRow row = table.NewRow();
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        PropertyInfo property = row.GetType().GetProperty(column.ColumnName);
                        if (property != null && property.CanWrite && !dataRow.IsNull(column))
                        {
                            property.SetValue(row, dataRow[column]);
                        }
                    }
                    table.Add(row);
                }
            }
        }

        private static void ToDataSet(IceTableset source, DataSet target, bool sparse)
        {
            foreach (IIceTable table in source.Tables)
            {
                DataTable dataTable = target.Tables[table.TableName];
                if (dataTable == null)
                {
                    continue;
                }
                dataTable.Rows.Clear();
                foreach (IceRow row in table)
                {
                    DataRow dataRow = dataTable.NewRow();
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        PropertyInfo property = row.GetType().GetProperty(column.ColumnName);
                        if (property != null && (!sparse || row.IsPropertySpecified(column.ColumnName)))
                        {
                            dataRow[column] = property.GetValue(row) ?? DBNull.Value;
                        }
                    }
                    dataTable.Rows.Add(dataRow);
                }
            }
        }
    }
}
