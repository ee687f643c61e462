// Namespaces that this part's files import (with `using`) and take nothing from: declared here so that the imports
// bind. No type of theirs is used in this part.
namespace Umbrella.Activities.Tasks { }
namespace Umbrella.Diagnostics.Eventing { }
namespace Umbrella.Patterns.ServiceLocator { }
namespace Umbrella.View.Interfaces { }
