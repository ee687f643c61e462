// Namespaces that the files of Umbrella/Modules/Application import (`using`) but use nothing from, and that no part declares.
// Each gets one internal, empty marker; nothing outside sees it.
namespace velneNex.Umbrella.Query.UWP { internal static class ModulesNamespaceMarker { } }
namespace velneNex.Umbrella.Jobs { internal static class ModulesNamespaceMarker { } }
namespace velneNex.Umbrella.Navigation.Presentation { internal static class ModulesNamespaceMarker { } }
namespace velneNex.Umbrella.Web.Query.UWP.Building { internal static class ModulesNamespaceMarker { } }
namespace Umbrella.Web.Query.Building { internal static class ModulesNamespaceMarker { } }
namespace Umbrella.Web.Query.UWP.Building { internal static class ModulesNamespaceMarker { } }
namespace Umbrella.AsyncMessaging.Commands { internal static class ModulesNamespaceMarker { } }
