// Stand-in for the Uno utility libraries: namespaces that some files import (`using`) but use nothing from.
// A namespace exists only through a type declared in it, so each gets one internal, empty marker; nothing outside sees it.
namespace Uno.Immutables { internal static class NamespaceMarker { } }
namespace Uno.Diagnostics { internal static class NamespaceMarker { } }
namespace Uno.EquatableHelpers { internal static class NamespaceMarker { } }
namespace Uno.DevTools { internal static class NamespaceMarker { } }
namespace Uno.Extensions.Specialized { internal static class NamespaceMarker { } }
namespace Uno.Extensions.Reactive { internal static class NamespaceMarker { } }
namespace Uno.Extensions.Logging { internal static class NamespaceMarker { } }
namespace Uno.Extensions.Equality { internal static class NamespaceMarker { } }
namespace Uno.Collections.Extensions { internal static class NamespaceMarker { } }
namespace Uno.Reactive { internal static class NamespaceMarker { } }
namespace Uno.ValueType { internal static class NamespaceMarker { } }
namespace Uno.Resources { internal static class NamespaceMarker { } }
namespace Uno.DataBinding { internal static class NamespaceMarker { } }
namespace Uno.Client { internal static class NamespaceMarker { } }
namespace Uno.Core.Comparison { internal static class NamespaceMarker { } }
namespace Uno.Core.Diagnostics { internal static class NamespaceMarker { } }
namespace Uno.Core.Extensions { internal static class NamespaceMarker { } }
namespace Uno.Core.Extensions.Reactive { internal static class NamespaceMarker { } }
namespace Uno.Core.Extensions.Specialized { internal static class NamespaceMarker { } }
namespace Uno.Core.Threading { internal static class NamespaceMarker { } }
namespace Uno.Runtime.Serialization { internal static class NamespaceMarker { } }
namespace Uno.Runtime.Serialization.Taffy { internal static class NamespaceMarker { } }
namespace Uno.Foundation { internal static class NamespaceMarker { } }
namespace Uno.Foundation.Logging { internal static class NamespaceMarker { } }
