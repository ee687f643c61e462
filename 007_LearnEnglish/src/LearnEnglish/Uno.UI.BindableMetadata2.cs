/*
 * Builds Uno data-binding descriptors for view models, pages, the shell and one behavior, so
 * bindings can create objects and read or write their members through delegates. Each static class
 * has a parameterless Build that starts a new descriptor and a Build(parent) that fills one it is
 * handed. A builder whose descriptor should also carry another builder's members passes its own
 * descriptor into that builder, so all the members end up on one object. An activator is
 * registered only when no parent was passed, which ties the constructor to the type the descriptor
 * was created for. Accessors take the target as object and cast it, so a target of the wrong type
 * throws InvalidCastException.
 */
using System;
#pragma warning disable 437
#pragma warning disable 1591

namespace LearnEnglish {
	/// <summary>
	/// Describes ForceUpdatePageViewModel: no properties of its own, only what MetadataBuilder_018
	/// adds to the descriptor, plus a constructor for top-level use.
	/// </summary>
	internal static class MetadataBuilder_778
	{
		/// <summary>
		/// Entry point for the type itself: passing null makes the overload below create the
		/// descriptor and register the activator.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		/// <summary>
		/// With a non-null parent the descriptor belongs to another builder's type and is only
		/// filled. With null, a new one is created for ForceUpdatePageViewModel. The same object is
		/// returned either way, so a caller can keep adding members to it.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			// The ?? reuse is what lets another builder share one descriptor: everything added
			// below goes onto the parent when one is given.
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.ForceUpdatePageViewModel)
			);

			// MetadataBuilder_018 writes into this same descriptor rather than a separate one, so
			// lookups on it see those members too.
			global::LearnEnglish.MetadataBuilder_018.Build(type);

			// Only the top-level call registers a constructor. If a parent was passed in and this
			// activator were added, that descriptor could end up creating a
			// ForceUpdatePageViewModel instead of the type it was created for.
			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		/// <summary>
		/// Activator delegate: returns a new instance boxed as object, built with the parameterless
		/// constructor.
		/// </summary>
		static object CreateInstance() => new global::LearnEnglish.Presentation.ForceUpdatePageViewModel();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Same shape for ForgotPasswordPageViewModel: members from MetadataBuilder_018 on the shared
	/// descriptor, activator only on the top-level call.
	/// </summary>
	internal static class MetadataBuilder_779
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.ForgotPasswordPageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Presentation.ForgotPasswordPageViewModel();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Same shape for LandingPageViewModel: members from MetadataBuilder_018, plus an activator
	/// when called without a parent.
	/// </summary>
	internal static class MetadataBuilder_780
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.LandingPageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Presentation.LandingPageViewModel();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes LessonItemViewModel with three read-only properties and no activator, so this
	/// descriptor alone gives no way to construct an instance.
	/// </summary>
	internal static class MetadataBuilder_781
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 10,
				type: typeof(global::LearnEnglish.Presentation.LessonItemViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			// A null setter registers Lesson as read-only for bindings; a two-way binding has no
			// delegate to write back through.
			type.AddProperty(
				propertyName: "Lesson",
				propertyType: typeof(global::LearnEnglish.Client.LessonSummaryData),
				getter: GetLesson,
				setter:  null
			);

			// Progress is exposed as the Feed object itself, typed Feed<Progress[]>, so a binding
			// receives the feed rather than the array it carries.
			type.AddProperty(
				propertyName: "Progress",
				propertyType: typeof(global::velneNex.Umbrella.Patterns.Feeds.Feed<global::LearnEnglish.Business.Progress[]>),
				getter: GetProgress,
				setter:  null
			);

			// The declared type is ViewModelBase whatever the runtime parent is; this is the type
			// the descriptor reports for Parent.
			type.AddProperty(
				propertyName: "Parent",
				propertyType: typeof(global::velneNex.Umbrella.Presentation.Light.ViewModelBase),
				getter: GetParent,
				setter:  null
			);

			return type;
		}

		/// <summary>
		/// Getter delegate: casts the boxed target and reads Lesson directly. The precedence
		/// argument is ignored here because no dependency property is involved.
		/// </summary>
		static object GetLesson(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.LessonItemViewModel)instance)
				.Lesson;

		/// <summary>
		/// Returns the Feed instance as is; the getter does not read or await its contents.
		/// </summary>
		static object GetProgress(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.LessonItemViewModel)instance)
				.Progress;

		/// <summary>
		/// Reads Parent through the same cast; a null Parent is returned as null.
		/// </summary>
		static object GetParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.LessonItemViewModel)instance)
				.Parent;
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Adds Lesson and ItemProgress to whichever descriptor it receives and never registers an
	/// activator. MetadataBuilder_782 and MetadataBuilder_784 call it with their own descriptors,
	/// so both of their types expose these two properties.
	/// </summary>
	internal static class MetadataBuilder_783
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 9,
				type: typeof(global::LearnEnglish.Presentation.AbstractLessonActivityViewModel)
			);

			// Order on a shared descriptor: MetadataBuilder_018's members first, then the two
			// below. A descriptor coming from MetadataBuilder_784 ends up with
			// MetadataBuilder_018's members, Lesson, ItemProgress and finally Activity.
			global::LearnEnglish.MetadataBuilder_018.Build(type);

			type.AddProperty(
				propertyName: "Lesson",
				propertyType: typeof(global::LearnEnglish.Client.LessonData),
				getter: GetLesson,
				setter:  null
			);

			// Read-only, and typed as the Feed wrapper, matching Progress on LessonItemViewModel.
			type.AddProperty(
				propertyName: "ItemProgress",
				propertyType: typeof(global::velneNex.Umbrella.Patterns.Feeds.Feed<global::LearnEnglish.Business.Progress[]>),
				getter: GetItemProgress,
				setter:  null
			);

			return type;
		}

		/// <summary>
		/// The cast is to AbstractLessonActivityViewModel, so this getter succeeds for an instance
		/// of any class derived from it that reaches the accessor through a shared descriptor.
		/// </summary>
		static object GetLesson(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.AbstractLessonActivityViewModel)instance)
				.Lesson;

		/// <summary>
		/// Same cast as GetLesson; precedence is ignored.
		/// </summary>
		static object GetItemProgress(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.AbstractLessonActivityViewModel)instance)
				.ItemProgress;
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes LessonVideoViewModel with no members of its own: MetadataBuilder_783 supplies
	/// Lesson and ItemProgress, and no activator is added.
	/// </summary>
	internal static class MetadataBuilder_782
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 9,
				type: typeof(global::LearnEnglish.Presentation.LessonVideoViewModel)
			);

			// Passing type here, not null, makes MetadataBuilder_783 write into this descriptor
			// instead of creating one for AbstractLessonActivityViewModel.
			global::LearnEnglish.MetadataBuilder_783.Build(type);

			return type;
		}
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes LessonActivityViewModel: the members from MetadataBuilder_783, plus one read-only
	/// Activity property, without an activator.
	/// </summary>
	internal static class MetadataBuilder_784
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 10,
				type: typeof(global::LearnEnglish.Presentation.LessonActivityViewModel)
			);

			// The MetadataBuilder_783 members go in before Activity, so this descriptor carries
			// the whole chain down to MetadataBuilder_018.
			global::LearnEnglish.MetadataBuilder_783.Build(type);

			type.AddProperty(
				propertyName: "Activity",
				propertyType: typeof(global::LearnEnglish.Client.ActivityData),
				getter: GetActivity,
				setter:  null
			);

			return type;
		}

		/// <summary>
		/// Cast is to the concrete LessonActivityViewModel, since Activity is registered only by
		/// this builder.
		/// </summary>
		static object GetActivity(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.LessonActivityViewModel)instance)
				.Activity;
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes LessonPageViewModel with only the members from MetadataBuilder_018; no activator
	/// is registered here.
	/// </summary>
	internal static class MetadataBuilder_785
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.LessonPageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			return type;
		}
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes the Lesson presentation object: five read-write properties and an activator. No
	/// other builder is called, so the descriptor holds only these members.
	/// </summary>
	internal static class MetadataBuilder_786
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 5,
				type: typeof(global::LearnEnglish.Presentation.Lesson)
			);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			// SetSource uses a direct cast to VideoSource, so a value of any other type throws
			// InvalidCastException instead of being converted.
			type.AddProperty(
				propertyName: "Source",
				propertyType: typeof(global::LearnEnglish.Presentation.VideoSource),
				getter: GetSource,
				setter: SetSource
			);

			// SpeakersNames and Title are plain strings; their setters accept null because casting
			// null to string yields null.
			type.AddProperty(
				propertyName: "SpeakersNames",
				propertyType: typeof(string),
				getter: GetSpeakersNames,
				setter: SetSpeakersNames
			);

			type.AddProperty(
				propertyName: "Title",
				propertyType: typeof(string),
				getter: GetTitle,
				setter: SetTitle
			);

			// Segments is set as a whole array; through array covariance the cast also accepts an
			// array whose element type derives from VideoSegmentData.
			type.AddProperty(
				propertyName: "Segments",
				propertyType: typeof(global::LearnEnglish.Client.VideoSegmentData[]),
				getter: GetSegments,
				setter: SetSegments
			);

			// Transcript holds TranscriptItemViewModel objects, each of which has its own
			// descriptor in MetadataBuilder_794.
			type.AddProperty(
				propertyName: "Transcript",
				propertyType: typeof(global::LearnEnglish.Presentation.TranscriptItemViewModel[]),
				getter: GetTranscript,
				setter: SetTranscript
			);

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Presentation.Lesson();

		static object GetSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.Source;

		/// <summary>
		/// Setter delegate: precedence is ignored; the value is cast and assigned straight to the
		/// property.
		/// </summary>
		static void SetSource(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.Source = (global::LearnEnglish.Presentation.VideoSource)value;

		static object GetSpeakersNames(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.SpeakersNames;

		/// <summary>
		/// A binding that clears the value stores null here, not an empty string.
		/// </summary>
		static void SetSpeakersNames(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.SpeakersNames = (string)value;

		static object GetTitle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.Title;

		static void SetTitle(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.Title = (string)value;

		static object GetSegments(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.Segments;

		/// <summary>
		/// Replaces the Segments reference with whatever array the binding passes, including null.
		/// </summary>
		static void SetSegments(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.Segments = (global::LearnEnglish.Client.VideoSegmentData[])value;

		static object GetTranscript(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.Transcript;

		/// <summary>
		/// Same pattern as SetSegments for the Transcript array.
		/// </summary>
		static void SetTranscript(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.Lesson)instance)
				.Transcript = (global::LearnEnglish.Presentation.TranscriptItemViewModel[])value;
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes LoginPageViewModel with only the members from MetadataBuilder_018 and no
	/// activator.
	/// </summary>
	internal static class MetadataBuilder_787
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.LoginPageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			return type;
		}
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes LibraryPageViewModel: members from MetadataBuilder_018 plus an activator on the
	/// top-level call.
	/// </summary>
	internal static class MetadataBuilder_788
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.LibraryPageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Presentation.LibraryPageViewModel();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes ReadingPageViewModel by filling the descriptor through MetadataBuilder_759 instead
	/// of MetadataBuilder_018; no activator is added.
	/// </summary>
	internal static class MetadataBuilder_789
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 11,
				type: typeof(global::LearnEnglish.Presentation.ReadingPageViewModel)
			);

			// MetadataBuilder_759 receives this descriptor, so its members are registered for
			// ReadingPageViewModel.
			global::LearnEnglish.MetadataBuilder_759.Build(type);

			return type;
		}
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes ProfilePageViewModel: members from MetadataBuilder_018 and an activator when no
	/// parent is passed.
	/// </summary>
	internal static class MetadataBuilder_790
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.ProfilePageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Presentation.ProfilePageViewModel();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes ResolutionPageViewModel with only the members from MetadataBuilder_018 and no
	/// activator.
	/// </summary>
	internal static class MetadataBuilder_791
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.ResolutionPageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			return type;
		}
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes ShellViewModel: members from MetadataBuilder_018 plus an activator on the
	/// top-level call.
	/// </summary>
	internal static class MetadataBuilder_792
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 7,
				type: typeof(global::LearnEnglish.Presentation.ShellViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Presentation.ShellViewModel();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes MainPageViewModel: members from MetadataBuilder_018, an activator, and one
	/// read-only ApiInfo feed.
	/// </summary>
	internal static class MetadataBuilder_793
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 8,
				type: typeof(global::LearnEnglish.Presentation.MainPageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_018.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			// ApiInfo is exposed as the Feed<ApiInfoData> object with no setter, the same shape as
			// the Progress feed on LessonItemViewModel.
			type.AddProperty(
				propertyName: "ApiInfo",
				propertyType: typeof(global::velneNex.Umbrella.Patterns.Feeds.Feed<global::LearnEnglish.Client.ApiInfoData>),
				getter: GetApiInfo,
				setter:  null
			);

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Presentation.MainPageViewModel();

		/// <summary>
		/// Returns the feed instance; nothing here reads its current value.
		/// </summary>
		static object GetApiInfo(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.MainPageViewModel)instance)
				.ApiInfo;
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes TranscriptItemViewModel with no other builder and no activator: TranscriptItem is
	/// read-only while Parent can be set by a binding.
	/// </summary>
	internal static class MetadataBuilder_794
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 2,
				type: typeof(global::LearnEnglish.Presentation.TranscriptItemViewModel)
			);

			type.AddProperty(
				propertyName: "TranscriptItem",
				propertyType: typeof(global::LearnEnglish.Client.TranscriptItemData),
				getter: GetTranscriptItem,
				setter:  null
			);

			// Parent is writable and typed VideoPageViewModel; its descriptor comes from
			// MetadataBuilder_795.
			type.AddProperty(
				propertyName: "Parent",
				propertyType: typeof(global::LearnEnglish.Presentation.VideoPageViewModel),
				getter: GetParent,
				setter: SetParent
			);

			return type;
		}

		static object GetTranscriptItem(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.TranscriptItemViewModel)instance)
				.TranscriptItem;

		static object GetParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.TranscriptItemViewModel)instance)
				.Parent;

		/// <summary>
		/// The cast throws InvalidCastException for a non-null value that is not a
		/// VideoPageViewModel; null is assigned as is.
		/// </summary>
		static void SetParent(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Presentation.TranscriptItemViewModel)instance)
				.Parent = (global::LearnEnglish.Presentation.VideoPageViewModel)value;
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes VideoPageViewModel through MetadataBuilder_759, like ReadingPageViewModel, so both
	/// expose the same members from that builder; no activator is added.
	/// </summary>
	internal static class MetadataBuilder_795
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 11,
				type: typeof(global::LearnEnglish.Presentation.VideoPageViewModel)
			);

			global::LearnEnglish.MetadataBuilder_759.Build(type);

			return type;
		}
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes the Shell view: members from MetadataBuilder_015, an activator on the top-level
	/// call, and three read-only element properties.
	/// </summary>
	internal static class MetadataBuilder_796
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 338,
				type: typeof(global::LearnEnglish.Views.Shell)
			);

			global::LearnEnglish.MetadataBuilder_015.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			// NavigationFrame, Panel and ExtendedSplashScreen have no setters, so bindings can
			// read these parts of the shell but not replace them.
			type.AddProperty(
				propertyName: "NavigationFrame",
				propertyType: typeof(global::Windows.UI.Xaml.Controls.Frame),
				getter: GetNavigationFrame,
				setter:  null
			);

			type.AddProperty(
				propertyName: "Panel",
				propertyType: typeof(global::Windows.UI.Xaml.Controls.Panel),
				getter: GetPanel,
				setter:  null
			);

			type.AddProperty(
				propertyName: "ExtendedSplashScreen",
				propertyType: typeof(global::Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen),
				getter: GetExtendedSplashScreen,
				setter:  null
			);

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Views.Shell();

		/// <summary>
		/// Reads the property off the Shell instance; precedence is ignored because these are not
		/// accessed as dependency properties.
		/// </summary>
		static object GetNavigationFrame(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Views.Shell)instance)
				.NavigationFrame;

		static object GetPanel(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Views.Shell)instance)
				.Panel;

		static object GetExtendedSplashScreen(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> ((global::LearnEnglish.Views.Shell)instance)
				.ExtendedSplashScreen;
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes TranscriptItemTextblockBehavior. Unlike the builders above, its three read-write
	/// properties are backed by dependency property fields, and no other builder is called.
	/// </summary>
	internal static class MetadataBuilder_797
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 0,
				type: typeof(global::LearnEnglish.Views.Behaviors.TranscriptItemTextblockBehavior)
			);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			// ViewingPointCommand is stored through ViewingPointCommandProperty rather than a
			// plain property, as the accessors below show.
			type.AddProperty(
				propertyName: "ViewingPointCommand",
				propertyType: typeof(global::velneNex.Umbrella.Presentation.ActiveCommands.ActiveCommand),
				getter: GetViewingPointCommand,
				setter: SetViewingPointCommand
			);

			type.AddProperty(
				propertyName: "ViewingPointColor",
				propertyType: typeof(global::Windows.UI.Xaml.Media.SolidColorBrush),
				getter: GetViewingPointColor,
				setter: SetViewingPointColor
			);

			type.AddProperty(
				propertyName: "TranscriptItem",
				propertyType: typeof(global::LearnEnglish.Client.TranscriptItemData),
				getter: GetTranscriptItem,
				setter: SetTranscriptItem
			);

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Views.Behaviors.TranscriptItemTextblockBehavior();

		/// <summary>
		/// Reads through DependencyObjectExtensions.GetValue with the dependency property field.
		/// The precedence argument is passed on unchanged; these six accessors are the only ones
		/// here that use it.
		/// </summary>
		static object GetViewingPointCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> global::Windows.UI.Xaml.DependencyObjectExtensions
				.GetValue(instance, global::LearnEnglish.Views.Behaviors.TranscriptItemTextblockBehavior.ViewingPointCommandProperty, precedence);

		/// <summary>
		/// Mirrors the getter: value and precedence go to SetValue unchanged, with no cast, unlike
		/// the plain-property setters above.
		/// </summary>
		static void SetViewingPointCommand(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> global::Windows.UI.Xaml.DependencyObjectExtensions
				.SetValue(instance, global::LearnEnglish.Views.Behaviors.TranscriptItemTextblockBehavior.ViewingPointCommandProperty, value, precedence);

		/// <summary>
		/// Same route as GetViewingPointCommand, using ViewingPointColorProperty.
		/// </summary>
		static object GetViewingPointColor(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> global::Windows.UI.Xaml.DependencyObjectExtensions
				.GetValue(instance, global::LearnEnglish.Views.Behaviors.TranscriptItemTextblockBehavior.ViewingPointColorProperty, precedence);

		static void SetViewingPointColor(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> global::Windows.UI.Xaml.DependencyObjectExtensions
				.SetValue(instance, global::LearnEnglish.Views.Behaviors.TranscriptItemTextblockBehavior.ViewingPointColorProperty, value, precedence);

		static object GetTranscriptItem(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> global::Windows.UI.Xaml.DependencyObjectExtensions
				.GetValue(instance, global::LearnEnglish.Views.Behaviors.TranscriptItemTextblockBehavior.TranscriptItemProperty, precedence);

		/// <summary>
		/// Writes TranscriptItem through its dependency property, passing value and precedence as
		/// received.
		/// </summary>
		static void SetTranscriptItem(
			object instance,
			object value,
			global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
			=> global::Windows.UI.Xaml.DependencyObjectExtensions
				.SetValue(instance, global::LearnEnglish.Views.Behaviors.TranscriptItemTextblockBehavior.TranscriptItemProperty, value, precedence);
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes AboutPage. The Views.Content pages in this file all share this form: members from
	/// MetadataBuilder_401 plus an activator, nothing else.
	/// </summary>
	internal static class MetadataBuilder_798
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 339,
				type: typeof(global::LearnEnglish.Views.Content.AboutPage)
			);

			// MetadataBuilder_401 fills this descriptor before the activator is considered, so the
			// page exposes only that builder's members.
			global::LearnEnglish.MetadataBuilder_401.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Views.Content.AboutPage();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes CreditsPage with the same MetadataBuilder_401 members and a top-level activator.
	/// </summary>
	internal static class MetadataBuilder_799
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 339,
				type: typeof(global::LearnEnglish.Views.Content.CreditsPage)
			);

			global::LearnEnglish.MetadataBuilder_401.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Views.Content.CreditsPage();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes EnvironmentPage: members from MetadataBuilder_401, plus an activator when no
	/// parent is passed.
	/// </summary>
	internal static class MetadataBuilder_800
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 339,
				type: typeof(global::LearnEnglish.Views.Content.EnvironmentPage)
			);

			global::LearnEnglish.MetadataBuilder_401.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Views.Content.EnvironmentPage();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes FilteredLessonsPage with the MetadataBuilder_401 members and a top-level
	/// activator.
	/// </summary>
	internal static class MetadataBuilder_801
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 339,
				type: typeof(global::LearnEnglish.Views.Content.FilteredLessonsPage)
			);

			global::LearnEnglish.MetadataBuilder_401.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Views.Content.FilteredLessonsPage();
	}
}

namespace LearnEnglish {
	/// <summary>
	/// Describes ForceUpdatePage, the view counterpart of ForceUpdatePageViewModel, with the
	/// MetadataBuilder_401 members and an activator.
	/// </summary>
	internal static class MetadataBuilder_802
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(
				ownerType: 339,
				type: typeof(global::LearnEnglish.Views.Content.ForceUpdatePage)
			);

			global::LearnEnglish.MetadataBuilder_401.Build(type);

			if(parent == null)
			{
				type.AddActivator(CreateInstance);
			}

			return type;
		}

		static object CreateInstance() => new global::LearnEnglish.Views.Content.ForceUpdatePage();
	}
}
