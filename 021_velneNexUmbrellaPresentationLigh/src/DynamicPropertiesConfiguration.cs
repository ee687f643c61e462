/*
 * Holds the process-wide default DynamicPropertyBehavior, which can be read or replaced at any
 * time.
 */
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using System.Collections.Immutable;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using Uno;
using Uno.Collections;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class DynamicPropertiesConfiguration
	{
		static DynamicPropertiesConfiguration()
		{
			// Until something assigns another value, the default is SubscribeOnViewLoaded.
			DefaultDynamicPropertyBehavior = DynamicPropertyBehavior.SubscribeOnViewLoaded;
		}

		public static DynamicPropertyBehavior DefaultDynamicPropertyBehavior
		{
			get;
			set;
		}
	}
}
