/*
 * Declares the ExtPREmp calls that the proxy makes and the in-process service answers: a blank new
 * row, reads by EmpID, SysRowID or where clause with paging, deletion, and saving through Update
 * or the partial UpdateExt.
 */
using System;
using System.Collections.Generic;

namespace Erp.Contracts
{
    /// <summary>
    /// The ExtPREmp service contract: the calls that ExtPREmpImpl makes on the application server.
    /// </summary>
    public interface ExtPREmpSvcContract
    {
        void GetNewExtPREmp(ref Erp.Tablesets.ExtPREmpTableset ds);

        void DeleteByID(string empID);

        Erp.Tablesets.ExtPREmpTableset GetByID(string empID);

        Erp.Tablesets.ExtPREmpListTableset GetList(string whereClause, int pageSize, int absolutePage, out bool morePages);

        Erp.Tablesets.ExtPREmpTableset GetRows(string whereClauseExtPREmp, int pageSize, int absolutePage, out bool morePages);

        Erp.Tablesets.ExtPREmpTableset GetBySysRowID(Guid id);

        Erp.Tablesets.ExtPREmpTableset GetBySysRowIDs(List<Guid> ids);

        /// <summary>
        /// The tableset is passed by ref so that the server's changes to it, such as dropping rows
        /// it deleted, reach the caller.
        /// </summary>
        void Update(ref Erp.Tablesets.ExtPREmpTableset ds);

        Ice.BOUpdErrorTableset UpdateExt(ref Erp.Tablesets.UpdExtExtPREmpTableset ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred);
    }
}
