// Namespaces that files of this part import (`using`) but use nothing from. A namespace exists only
// through a type declared in it, so each gets one internal, empty marker; nothing outside sees it.
namespace velneNex.Umbrella.ComponentModel { internal static class NamespaceMarker { } }
