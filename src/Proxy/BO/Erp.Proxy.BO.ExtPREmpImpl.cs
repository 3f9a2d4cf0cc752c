using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using Ice;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searching;
using Ice.Lib.ExtendedProps.Query;
using Ice.Core;
using Ice.BO;
using Ice.Data;
using Ice.UI.FormFunctions;
using Ice.Services;
using Ice.Proxy.BO;
using Ice.Contracts.BO;
using Erp.Proxy.BO;
using Erp.Contracts.BO;

namespace Erp.Proxy.BO
{
    /// <summary>
    /// The ExtPREmp component implementation class.
    /// This class contains the service proxy interfaces like Get/Update/ChangeStatus/Delete/GetNew etc
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ExtPREmpImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.ExtPREmpSvcContract>
    {
        public ExtPREmpImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.EndpointIdentity identity=null) : 
                base(binding, targetUri, identity)
        {
        }
        
        public ExtPREmpImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.Description.ClientCredentials cred, System.ServiceModel.EndpointIdentity identity=null) : 
                base(binding, targetUri, cred, identity)
        {
        }
        
        public ExtPREmpImpl(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding, System.ServiceModel.Description.ClientCredentials credentials, bool useCachedChannel) : 
                base(address, binding, credentials, useCachedChannel)
        {
        }
        
        /// <summary>
        /// Initialize a Dataset with new row for Kinetic Client.<br />
        /// </summary>
        public void GetNewExtPREmp(Erp.BO.ExtPREmpDataSet ds)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("ds", "Erp.BO.ExtPREmpDataSet", "ref", (Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone());
            }
            Erp.Tablesets.ExtPREmpTableset inDs = new Erp.Tablesets.ExtPREmpTableset();
            Ice.DatasetAdapter.Copy(ds, inDs, true);
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    base.HandleContractBeforeCall().GetNewExtPREmp(ref inDs);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((inDs != null))
                        {
                            Ice.DatasetAdapter.Copy(inDs, ds);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            base.AddTraceReturnValue("ds", "Erp.Tablesets.ExtPREmpTableset", "out", ds.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex, ds) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("GetNewExtPREmp", "System.Void", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
        }
        
        /// <summary>
        /// Delete a row in the dataset.<br />
        /// </summary>
        /// <param name="empID">Desc: EmpID  Required: True</param>
        public void DeleteByID(string empID)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("empID", "System.String", "", empID);
            }
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    base.HandleContractBeforeCall().DeleteByID(empID);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("DeleteByID", "System.Void", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
        }
        
        /// <summary>
        /// Get existing row for the specified key.<br />
        /// </summary>
        /// <param name="empID">Desc: EmpID  Required: True</param>
        public Erp.BO.ExtPREmpDataSet GetByID(string empID)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("empID", "System.String", "", empID);
            }
            Erp.BO.ExtPREmpDataSet returnObj = new Erp.BO.ExtPREmpDataSet();
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.ExtPREmpTableset externalDs = base.HandleContractBeforeCall().GetByID(empID);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((externalDs != null))
                        {
                            Ice.DatasetAdapter.Copy(externalDs, returnObj);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            base.AddTraceReturnValue("returnDS", "Erp.BO.ExtPREmpDataSet", "", returnObj.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("GetByID", "Erp.Tablesets.ExtPREmpTableset", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
            return returnObj;
        }
        
        /// <summary>
        /// Get List of records based on where clause and page size.
        /// </summary>
        /// <param name="whereClause">Desc: Where Clause of the Query      Required: True</param>
        /// <param name="pageSize">Desc: Page Size of the Query     Required: True</param>
        /// <param name="absolutePage">Desc: Required Page Number     Required: True</param>
        /// <param name="morePages">Desc: Indicates if there are additional pages on the server     Required: True</param>
        /// <returns>Erp.BO.ExtPREmpListDataSet</returns>
        public Erp.BO.ExtPREmpListDataSet GetList(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            morePages = default(bool);
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("whereClause", "System.String", "", whereClause);
                base.AddTraceParam("pageSize", "System.Int32", "", pageSize);
                base.AddTraceParam("absolutePage", "System.Int32", "", absolutePage);
                base.AddTraceParam("morePages", "System.Boolean", "out", morePages);
            }
            Erp.BO.ExtPREmpListDataSet returnObj = new Erp.BO.ExtPREmpListDataSet();
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.ExtPREmpListTableset externalDs = base.HandleContractBeforeCall().GetList(whereClause, pageSize, absolutePage, out morePages);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((externalDs != null))
                        {
                            Ice.DatasetAdapter.Copy(externalDs, returnObj);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            base.AddTraceReturnValue("returnDS", "Erp.BO.ExtPREmpListDataSet", "", returnObj.Copy());
                            base.AddTraceReturnValue("morePages", "System.Boolean", "out", morePages);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("GetList", "Erp.Tablesets.ExtPREmpListTableset", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
            return returnObj;
        }
        
        /// <summary>
        /// Get Rows method.  This method is primarly used by Customizations and Methods.
        /// </summary>
        /// <param name="whereClauseExtPREmp">Desc: Where clause to retrieve ExtPREmp data.  Example: &quot;where TableA.Key1 = Value1 and TableB.Key2 = Value2&quot;     Required: True</param>
        /// <param name="pageSize">Desc: Number of records to return per page     Required: True</param>
        /// <param name="absolutePage">Desc: Specification of which page to retrieve     Required: True</param>
        /// <param name="morePages">Desc: Indicator if there are more pages to be retrieved or not     Required: True</param>
        public Erp.BO.ExtPREmpDataSet GetRows(string whereClauseExtPREmp, int pageSize, int absolutePage, out bool morePages)
        {
            morePages = default(bool);
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("whereClauseExtPREmp", "System.String", "", whereClauseExtPREmp);
                base.AddTraceParam("pageSize", "System.Int32", "", pageSize);
                base.AddTraceParam("absolutePage", "System.Int32", "", absolutePage);
                base.AddTraceParam("morePages", "System.Boolean", "out", morePages);
            }
            Erp.BO.ExtPREmpDataSet returnObj = new Erp.BO.ExtPREmpDataSet();
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.ExtPREmpTableset externalDs = base.HandleContractBeforeCall().GetRows(whereClauseExtPREmp, pageSize, absolutePage, out morePages);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((externalDs != null))
                        {
                            Ice.DatasetAdapter.Copy(externalDs, returnObj);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            base.AddTraceReturnValue("returnDS", "Erp.BO.ExtPREmpDataSet", "", returnObj.Copy());
                            base.AddTraceReturnValue("morePages", "System.Boolean", "out", morePages);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("GetRows", "Erp.Tablesets.ExtPREmpTableset", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
            return returnObj;
        }
        
        /// <summary>
        /// Gets the ExtPREmp dataset holding the row with the specified sysRowID
        /// </summary>
        public Erp.BO.ExtPREmpDataSet GetBySysRowID(System.Guid id)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("id", "System.Guid", "", id);
            }
            Erp.BO.ExtPREmpDataSet returnObj = new Erp.BO.ExtPREmpDataSet();
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.ExtPREmpTableset externalDs = base.HandleContractBeforeCall().GetBySysRowID(id);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((externalDs != null))
                        {
                            Ice.DatasetAdapter.Copy(externalDs, returnObj);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            base.AddTraceReturnValue("returnDS", "Erp.BO.ExtPREmpDataSet", "", returnObj.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("GetBySysRowID", "Erp.Tablesets.ExtPREmpTableset", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
            return returnObj;
        }
        
        /// <summary>
        /// Gets the ExtPREmp dataset holding the rows with the specified sysRowIDs
        /// </summary>
        public Erp.BO.ExtPREmpDataSet GetBySysRowIDs(System.Collections.Generic.List<System.Guid> ids)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("ids", "System.Collections.Generic.List<System.Guid>", "", ids);
            }
            Erp.BO.ExtPREmpDataSet returnObj = new Erp.BO.ExtPREmpDataSet();
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    Erp.Tablesets.ExtPREmpTableset externalDs = base.HandleContractBeforeCall().GetBySysRowIDs(ids);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((externalDs != null))
                        {
                            Ice.DatasetAdapter.Copy(externalDs, returnObj);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            base.AddTraceReturnValue("returnDS", "Erp.BO.ExtPREmpDataSet", "", returnObj.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("GetBySysRowIDs", "Erp.Tablesets.ExtPREmpTableset", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
            return returnObj;
        }
        
        /// <summary>
        /// Update Data
        /// </summary>
        public void Update(Erp.BO.ExtPREmpDataSet ds)
        {
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("ds", "Erp.BO.ExtPREmpDataSet", "ref", (Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone());
            }
            Erp.Tablesets.ExtPREmpTableset inDs = new Erp.Tablesets.ExtPREmpTableset();
            Ice.DatasetAdapter.Copy(ds, inDs, true);
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    base.HandleContractBeforeCall().Update(ref inDs);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((inDs != null))
                        {
                            Ice.DatasetAdapter.Copy(inDs, ds);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            base.AddTraceReturnValue("ds", "Erp.Tablesets.ExtPREmpTableset", "out", ds.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex, ds) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("Update", "System.Void", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
        }
        
        /// <summary>
        /// This method is intended for internal use it should not be called externally or used for integration.
        /// </summary>
        /// <param name="ds">Dataset passed in with the Ext table updates</param>
        /// <param name="continueProcessingOnError">when true, continue processing changes when an error occurs</param>
        /// <param name="rollbackParentOnChildError">when true, rollback the parent record if a child error occurs</param>
        /// <param name="errorsOccurred">when true, errors occurred</param>
        public Ice.BOUpdErrorDataSet UpdateExt(Erp.BO.UpdExtExtPREmpDataSet ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred)
        {
            errorsOccurred = default(bool);
            base.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                base.AddTraceParam("ds", "Erp.BO.UpdExtExtPREmpDataSet", "ref", (Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= 3) ? ds.Copy() : ds.Clone());
                base.AddTraceParam("continueProcessingOnError", "System.Boolean", "", continueProcessingOnError);
                base.AddTraceParam("rollbackParentOnChildError", "System.Boolean", "", rollbackParentOnChildError);
                base.AddTraceParam("errorsOccurred", "System.Boolean", "out", errorsOccurred);
            }
            Ice.BOUpdErrorDataSet returnObj = new Ice.BOUpdErrorDataSet();
            Erp.Tablesets.UpdExtExtPREmpTableset inDs = new Erp.Tablesets.UpdExtExtPREmpTableset();
            Ice.DatasetAdapter.CopySparsely(ds, inDs);
            base.RetryCount = base.OperationRetryCount;
            while ((base.RetryCount >= 0))
            {
                try
                {
                    Ice.BOUpdErrorTableset externalDs = base.HandleContractBeforeCall().UpdateExt(ref inDs, continueProcessingOnError, rollbackParentOnChildError, out errorsOccurred);
                    if ((base.HandleContractAfterCall(true) == true))
                    {
                        if ((externalDs != null))
                        {
                            Ice.DatasetAdapter.Copy(externalDs, returnObj);
                        }
                        if ((inDs != null))
                        {
                            Ice.DatasetAdapter.CopySparsely(inDs, ds);
                        }
                        if ((Ice.Diagnostics.DataTracer.TraceVerbose && Ice.Diagnostics.DataTracer.ReturnDataVerbose))
                        {
                            base.AddTraceReturnValue("returnDS", "BOUpdErrorDataSet", "", returnObj.Copy());
                            base.AddTraceReturnValue("errorsOccurred", "System.Boolean", "out", errorsOccurred);
                            base.AddTraceReturnValue("ds", "Erp.Tablesets.UpdExtExtPREmpTableset", "out", ds.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if ((base.ShouldRethrowNonRetryableException(ex, ds) == true))
                    {
                        throw;
                    }
                }
                finally
                {
                    base.HandleContractFinally("UpdateExt", "Ice.BOUpdErrorTableset", true);
                }
                base.RetryCount = base.HandlePrepareForRetry();
            }
            return returnObj;
        }
    }
}
