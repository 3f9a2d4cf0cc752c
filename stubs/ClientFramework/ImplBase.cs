// Stand-in for the client framework's proxy base class. There is no transport: each call goes to the
// service object that Serve put at the proxy's address in this process. Nothing is retried, every
// exception is rethrown, and traced values are written to System.Diagnostics.Trace. The bool flags
// that the proxy passes to its hooks are taken and not read.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract> where TContract : class
    {
        private static readonly ConcurrentDictionary<Uri, TContract> Services = new ConcurrentDictionary<Uri, TContract>();

        private readonly Uri targetUri;

        protected ImplBase(Binding binding, Uri targetUri, EndpointIdentity identity)
        {
            this.targetUri = targetUri;
        }

        protected ImplBase(Binding binding, Uri targetUri, ClientCredentials credentials, EndpointIdentity identity)
        {
            this.targetUri = targetUri;
        }

        protected ImplBase(EndpointAddress address, Binding binding, ClientCredentials credentials, bool useCachedChannel)
        {
            targetUri = address.Uri;
        }

        /// <summary>
        /// Puts the service at the address, for every proxy of this contract in this process.
        /// </summary>
        public static void Serve(Uri address, TContract service)
        {
            Services[address] = service;
        }

        protected int RetryCount { get; set; }

        protected int OperationRetryCount => 0;

        protected void HandleContractInitCall(bool flag)
        {
        }

        /// <summary>
        /// The channel of the call: the service at the proxy's address.
        /// </summary>
        protected TContract HandleContractBeforeCall()
        {
            if (Services.TryGetValue(targetUri, out TContract service))
            {
                return service;
            }
            throw new EndpointNotFoundException("No service stands at " + targetUri + ".");
        }

        protected bool HandleContractAfterCall(bool flag) => true;

        protected void HandleContractFinally(string methodName, string returnType, bool flag)
        {
        }

        protected int HandlePrepareForRetry() => RetryCount - 1;

        protected bool ShouldRethrowNonRetryableException(Exception ex) => true;

        protected bool ShouldRethrowNonRetryableException(Exception ex, DataSet ds) => true;

        protected void AddTraceParam(string name, string typeName, string direction, object value)
        {
            Trace.WriteLine(Line(name, typeName, direction, value), "param");
        }

        protected void AddTraceReturnValue(string name, string typeName, string direction, object value)
        {
            Trace.WriteLine(Line(name, typeName, direction, value), "return");
        }

        private static string Line(string name, string typeName, string direction, object value)
        {
            return name + " (" + (direction + " " + typeName).Trim() + ") = " + Describe(value);
        }

        /// <summary>
        /// A DataSet as each table's name with its rows' values; a list as its items.
        /// </summary>
        private static string Describe(object value)
        {
            if (value is DataSet dataSet)
            {
                return string.Join("; ", dataSet.Tables.Cast<DataTable>().Select(table => table.TableName + " ["
                    + string.Join(" | ", table.Rows.Cast<DataRow>().Select(row => string.Join(", ", row.ItemArray))) + "]"));
            }
            if (value is IEnumerable items && !(value is string))
            {
                return string.Join(", ", items.Cast<object>());
            }
            return Convert.ToString(value);
        }
    }
}
