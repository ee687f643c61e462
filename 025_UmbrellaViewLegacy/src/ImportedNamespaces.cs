// Namespaces that files of this part import (`using`) but use nothing from. A namespace exists only
// through a type declared in it, so each gets one internal, empty marker; nothing outside sees it.
namespace Umbrella.View.Legacy.Mocks { internal static class NamespaceMarker { } }
namespace Umbrella.View.Legacy.Views { internal static class NamespaceMarker { } }
namespace Umbrella.View.Legacy.Xaml { internal static class NamespaceMarker { } }
// Also a UI platform namespace that ImageEx imports and uses nothing from (the UI stand-in declares none).
namespace Uno.UI.Extensions { internal static class NamespaceMarker { } }
