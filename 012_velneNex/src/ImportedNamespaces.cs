// Namespaces that files of this part import (`using`) but use nothing from, and that no part declares.
// A namespace exists only through a type declared in it, so each gets one internal, empty marker; nothing outside sees it.
namespace Umbrella.Persistence.Legacy.Abstractions { internal static class AppNamespaceMarker { } }
