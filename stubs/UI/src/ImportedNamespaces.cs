// Stand-in for the UI platform: namespaces that the app's generated and view files import (`using`) but use nothing from.
// A namespace exists only through a type declared in it, so each gets one internal, empty marker; nothing outside sees it.
namespace Windows.Foundation.Collections { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Resources { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Automation.Provider { internal static class NamespaceMarker { } }
namespace Windows.Web { internal static class NamespaceMarker { } }
namespace Windows.Web.Http { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Interop { internal static class NamespaceMarker { } }
namespace Windows.UI.Notifications { internal static class NamespaceMarker { } }
namespace Windows.UI.Input { internal static class NamespaceMarker { } }
namespace Windows.Data { internal static class NamespaceMarker { } }
namespace Windows.ApplicationModel.Core { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Media.Imaging { internal static class NamespaceMarker { } }
namespace Uno.UI.Converters { internal static class NamespaceMarker { } }
namespace Uno.UI.Xaml.Controls { internal static class NamespaceMarker { } }
namespace Uno.UI.Xaml.Input { internal static class NamespaceMarker { } }
namespace Uno.UI.Media { internal static class NamespaceMarker { } }
namespace Uno.UI.Helpers.Bindings { internal static class NamespaceMarker { } }
