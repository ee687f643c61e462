// Namespaces that this part's files import (with `using`) and take nothing from: declared here so that the imports
// bind. No type of theirs is used in this part.
namespace Umbrella.Diagnostics.Eventing.Base { }
namespace Umbrella.Diagnostics.Eventing.Filters { }
namespace Umbrella.ViewExtensions.Activities { }
namespace Umbrella.ViewExtensions.Elements { }
namespace Umbrella.ViewExtensions.Extensions { }
namespace Umbrella.ViewExtensions.Keyboard { }
namespace Umbrella.ViewExtensions.Lifetime { }
namespace Umbrella.ViewExtensions.Navigation.Debug { }
namespace Umbrella.ViewExtensions.Resize { }
namespace Umbrella.ViewExtensions.Styling { }
namespace velneNex.Umbrella.Environment.DeviceSettings { }
namespace velneNex.Umbrella.Environment.Intent.Presentation.Extensions { }
namespace velneNex.Umbrella.ExecutionHandler { }
namespace velneNex.Umbrella.Presentation.Xamarin { }
