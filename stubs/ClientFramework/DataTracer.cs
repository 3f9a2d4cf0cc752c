// Stand-in for the client framework's data tracer settings; ImplBase writes the traced values.
namespace Ice.Diagnostics
{
    public static class DataTracer
    {
        /// <summary>
        /// When set, the proxy traces each call's parameters.
        /// </summary>
        public static bool TraceVerbose { get; set; }

        /// <summary>
        /// When set beside TraceVerbose, the proxy also traces what a call returns.
        /// </summary>
        public static bool ReturnDataVerbose { get; set; }

        /// <summary>
        /// At level 3 or more a traced DataSet parameter carries its rows, below that its schema only.
        /// </summary>
        public static DataSetsSwitch TraceDataSetsSwitch { get; } = new DataSetsSwitch();
    }

    public class DataSetsSwitch
    {
        public int Level { get; set; }
    }
}
