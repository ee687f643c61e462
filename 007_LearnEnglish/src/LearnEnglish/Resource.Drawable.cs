#pragma warning disable 1591

namespace LearnEnglish {
	// The drawable that the expiration reminders show (AuthenticationService); the other resources are in Resource.designer.cs.
	public partial class Resource {
		
		public partial class Drawable
		{
			
			// aapt resource value: 2130837504
			public const int NotificationIcon = 2130837504;
		}
	}
}
#pragma warning restore 1591
