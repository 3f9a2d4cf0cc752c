// Stand-in for the client framework namespaces that the library imports and uses nothing from. A
// namespace is seen from another assembly only where it holds a type, so each holds one empty one.
namespace Ice.Lib { internal static class Empty { } }
namespace Ice.Lib.Framework { internal static class Empty { } }
namespace Ice.Lib.ExtendedProps { internal static class Empty { } }
namespace Ice.Lib.Searching { internal static class Empty { } }
namespace Ice.Lib.ExtendedProps.Query { internal static class Empty { } }
namespace Ice.Core { internal static class Empty { } }
namespace Ice.BO { internal static class Empty { } }
namespace Ice.Data { internal static class Empty { } }
namespace Ice.UI.FormFunctions { internal static class Empty { } }
namespace Ice.Services { internal static class Empty { } }
namespace Ice.Proxy.BO { internal static class Empty { } }
namespace Ice.Contracts.BO { internal static class Empty { } }
namespace Erp.Contracts.BO { internal static class Empty { } }
