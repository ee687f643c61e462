// Namespaces that files of Views, Controls and App import (`using`) but use nothing from, and that no part declares.
// A namespace exists only through a type declared in it, so each gets one internal, empty marker; nothing outside sees it.
namespace LearnEnglish.Services { internal static class ViewsNamespaceMarker { } }
namespace LearnEnglish.Services.Extensions { internal static class ViewsNamespaceMarker { } }
namespace LearnEnglish.Utils { internal static class ViewsNamespaceMarker { } }
namespace LearnEnglish.ViewModels { internal static class ViewsNamespaceMarker { } }
namespace LearnEnglish.ViewModels.Content { internal static class ViewsNamespaceMarker { } }
namespace Umbrella.Dependency { internal static class ViewsNamespaceMarker { } }
namespace Umbrella.Navigation.Pages { internal static class ViewsNamespaceMarker { } }
namespace Umbrella.Presentation.Operators { internal static class ViewsNamespaceMarker { } }
namespace Umbrella.Presentation.Reactive { internal static class ViewsNamespaceMarker { } }
namespace Umbrella.Presentation.Singletons { internal static class ViewsNamespaceMarker { } }
namespace Umbrella.Reactive.Collections { internal static class ViewsNamespaceMarker { } }
namespace Umbrella.View.ProgressIndication { internal static class ViewsNamespaceMarker { } }
namespace UmbrellaApp.Modules.Contracts { internal static class ViewsNamespaceMarker { } }
namespace UmbrellaApp.Modules.Services { internal static class ViewsNamespaceMarker { } }
namespace UmbrellaApp.Modules.Views { internal static class ViewsNamespaceMarker { } }
namespace velneNex.Umbrella.View.Legacy.Input { internal static class ViewsNamespaceMarker { } }
