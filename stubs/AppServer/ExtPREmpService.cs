// Stand-in for the application server that answers the ExtPREmp service: not the server itself, but a
// plain in-memory one. Made with the company of its session, it keeps that company's ExtPREmp rows
// for its lifetime; the key is EmpID within the company.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Erp.BO;
using Erp.Contracts;
using Erp.Tablesets;
using Ice;

namespace AppServer
{
    public class ExtPREmpService : ExtPREmpSvcContract
    {
        private readonly string company;

        private List<ExtPREmpRow> rows = new List<ExtPREmpRow>();

        public ExtPREmpService(string company)
        {
            this.company = company;
        }

        public void GetNewExtPREmp(ref ExtPREmpTableset ds)
        {
            ds.ExtPREmp.Add(new ExtPREmpRow { Company = company, SysRowID = Guid.NewGuid(), RowMod = "A" });
        }

        /// <summary>
        /// Adds, replaces or removes each row by its RowMod; nothing is saved if one row is refused.
        /// </summary>
        public void Update(ref ExtPREmpTableset ds)
        {
            List<ExtPREmpRow> saved = new List<ExtPREmpRow>(rows);
            foreach (ExtPREmpRow row in ds.ExtPREmp.ToList())
            {
                switch (row.RowMod)
                {
                    case "A":
                        Add(saved, row);
                        break;
                    case "U":
                        saved[saved.IndexOf(Find(saved, row.EmpID))] = Saved(row);
                        break;
                    case "D":
                        saved.RemoveAll(stored => SameKey(stored.EmpID, row.EmpID));
                        ds.ExtPREmp.Remove(row);
                        break;
                }
            }
            rows = saved;
        }

        public ExtPREmpTableset GetByID(string empID)
        {
            return Tableset(new[] { Find(rows, empID) });
        }

        public void DeleteByID(string empID)
        {
            rows.Remove(Find(rows, empID));
        }

        public ExtPREmpTableset GetBySysRowID(Guid id)
        {
            return Tableset(new[] { rows.Find(row => row.SysRowID == id) ?? throw NotFound("SysRowID", id) });
        }

        public ExtPREmpTableset GetBySysRowIDs(List<Guid> ids)
        {
            return Tableset(rows.Where(row => ids.Contains(row.SysRowID)));
        }

        public ExtPREmpTableset GetRows(string whereClauseExtPREmp, int pageSize, int absolutePage, out bool morePages)
        {
            return Tableset(Query(whereClauseExtPREmp, pageSize, absolutePage, out morePages));
        }

        public ExtPREmpListTableset GetList(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            ExtPREmpListTableset list = new ExtPREmpListTableset();
            foreach (ExtPREmpRow row in Query(whereClause, pageSize, absolutePage, out morePages))
            {
                list.ExtPREmpList.Add(new ExtPREmpListRow
                {
                    EmpID = row.EmpID,
                    ExtIntEmpID = row.ExtIntEmpID,
                    FirstName = row.FirstName,
                    MiddleInitial = row.MiddleInitial,
                    LastName = row.LastName,
                    EmpName = row.EmpName,
                    SysRowID = row.SysRowID,
                });
            }
            return list;
        }

        /// <summary>
        /// A row whose key is new is added; else only its specified bound columns are applied. A row
        /// that fails is reported, and ends the run unless continueProcessingOnError. The table has no
        /// child tables, so rollbackParentOnChildError has nothing to roll back.
        /// </summary>
        public BOUpdErrorTableset UpdateExt(ref UpdExtExtPREmpTableset ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred)
        {
            BOUpdErrorTableset errors = new BOUpdErrorTableset();
            errorsOccurred = false;
            foreach (ExtPREmpRow row in ds.ExtPREmp)
            {
                try
                {
                    ExtPREmpRow stored = rows.Find(candidate => SameKey(candidate.EmpID, row.EmpID));
                    if (stored == null)
                    {
                        Add(rows, Copy(row));
                    }
                    else
                    {
                        foreach (PropertyInfo property in typeof(ExtPREmpRow).GetProperties())
                        {
                            if (property.IsDefined(typeof(BoundFieldAttribute)) && row.IsPropertySpecified(property.Name))
                            {
                                property.SetValue(stored, property.GetValue(row));
                            }
                        }
                        stored.Company = company;
                    }
                }
                catch (Exception ex)
                {
                    errors.BOUpdError.Add(new BOUpdErrorRow { TableName = "ExtPREmp", ErrorLevel = "Error", ErrorType = "Exception", ErrorText = ex.Message, ErrorSysRowID = row.SysRowID });
                    errorsOccurred = true;
                    if (!continueProcessingOnError)
                    {
                        break;
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// Refuses an empty or existing EmpID; the row gets a SysRowID where it has none.
        /// </summary>
        private void Add(List<ExtPREmpRow> saved, ExtPREmpRow row)
        {
            if (string.IsNullOrEmpty(row.EmpID))
            {
                throw new InvalidOperationException("ExtPREmp: EmpID is required.");
            }
            if (saved.Exists(stored => SameKey(stored.EmpID, row.EmpID)))
            {
                throw new InvalidOperationException("ExtPREmp: a record with EmpID '" + row.EmpID + "' already exists.");
            }
            if (row.SysRowID == Guid.Empty)
            {
                row.SysRowID = Guid.NewGuid();
            }
            saved.Add(Saved(row));
        }

        /// <summary>
        /// Marks the row as saved in this company and returns the copy to keep.
        /// </summary>
        private ExtPREmpRow Saved(ExtPREmpRow row)
        {
            row.Company = company;
            row.RowMod = string.Empty;
            return Copy(row);
        }

        /// <summary>
        /// The rows that the where clause selects (a DataTable.Select expression; blank selects all),
        /// ordered by EmpID; with a pageSize, page absolutePage of them, counted from 1.
        /// </summary>
        private List<ExtPREmpRow> Query(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            ExtPREmpTableset stored = new ExtPREmpTableset();
            stored.ExtPREmp.AddRange(rows);
            ExtPREmpDataSet data = new ExtPREmpDataSet();
            DatasetAdapter.Copy(stored, data);
            DataTable table = data.Tables["ExtPREmp"];
            List<ExtPREmpRow> matches = table.Select(whereClause, "EmpID").Select(match => rows[table.Rows.IndexOf(match)]).ToList();
            morePages = false;
            if (pageSize == 0)
            {
                return matches;
            }
            int skip = (Math.Max(absolutePage, 1) - 1) * pageSize;
            morePages = matches.Count > skip + pageSize;
            return matches.Skip(skip).Take(pageSize).ToList();
        }

        private static ExtPREmpRow Find(List<ExtPREmpRow> saved, string empID)
        {
            return saved.Find(row => SameKey(row.EmpID, empID)) ?? throw NotFound("EmpID", empID);
        }

        private static bool SameKey(string empID, string other)
        {
            return string.Equals(empID, other, StringComparison.OrdinalIgnoreCase);
        }

        private static KeyNotFoundException NotFound(string key, object value)
        {
            return new KeyNotFoundException("ExtPREmp: record not found (" + key + " '" + value + "').");
        }

        private static ExtPREmpTableset Tableset(IEnumerable<ExtPREmpRow> found)
        {
            ExtPREmpTableset ds = new ExtPREmpTableset();
            foreach (ExtPREmpRow row in found)
            {
                ds.ExtPREmp.Add(Copy(row));
            }
            return ds;
        }

        /// <summary>
        /// A copy through the row's own wire form, so that no caller holds a stored row.
        /// </summary>
        private static ExtPREmpRow Copy(ExtPREmpRow row)
        {
            using MemoryStream stream = new MemoryStream();
            row.Serialize(stream);
            stream.Position = 0;
            ExtPREmpRow copy = new ExtPREmpRow();
            copy.Deserialize(stream);
            return copy;
        }
    }
}
