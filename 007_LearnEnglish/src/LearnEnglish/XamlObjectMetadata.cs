/*
 * Registers the properties of six client data types with Uno's binding metadata so that bindings
 * can read them. Each property gets a getter delegate. Every class follows the same path. The
 * parameterless Build calls Build(null), which either creates a new BindableType for its data type
 * or reuses the one it is handed, then adds one entry per property with a getter and a null
 * setter. When a binding reads a value, the getter receives the object as a plain object, casts it
 * to the data type and returns the property value, boxed if it is a value type. The classes hold
 * no fields and share no state, so they can be built in any order, and each Build(null) call makes
 * a new descriptor.
 */
namespace LearnEnglish
{
	/// <summary>
	/// Describes UserData with ten entries. A property added to UserData is not listed by this
	/// descriptor until it gets its own AddProperty line and getter here.
	/// </summary>
	internal static class MetadataBuilder_741
	{
		/// <summary>
		/// Passing null makes Build(parent) construct a fresh BindableType for UserData, so every
		/// call to this overload returns a new, separate descriptor rather than a shared one.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// When parent is not null, the UserData entries are appended to that existing descriptor
		/// and the same object is returned. The constructor arguments below are then never used, so
		/// the parent keeps whatever type it was created for.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// Example: Build(null) takes the right-hand side and returns a descriptor for UserData
			// holding exactly the ten entries below, while Build(existing) skips the constructor
			// and adds those ten entries to existing.
			var bindable = parent ?? new global::Uno.UI.DataBinding.BindableType( 0x0000000a, typeof(global::LearnEnglish.Client.UserData));
			// Each entry pairs the name a binding path uses with a declared value type and a
			// getter. The last argument is null, so no setter is registered and the entry is
			// read-only through this descriptor. Nothing ties the name string to the member: if
			// Email is renamed on UserData, this entry stays under "Email" until the string is
			// changed too.
			bindable.AddProperty("Email", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetEmail), null);
			bindable.AddProperty("Firstname", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetFirstname), null);
			bindable.AddProperty("Lastname", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetLastname), null);
			bindable.AddProperty("InstitutionId", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetInstitutionId), null);
			bindable.AddProperty("Location", typeof(global::LearnEnglish.Client.UserLocationData), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetLocation), null);
			// The declared type is Nullable<DateTimeOffset>, but the getter returns object. An
			// ExpirationDate with no value boxes to null, and one with a value boxes to a plain
			// DateTimeOffset, so readers see either null or a DateTimeOffset, never a Nullable
			// wrapper.
			bindable.AddProperty("ExpirationDate", typeof(global::System.Nullable<global::System.DateTimeOffset>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetExpirationDate), null);
			bindable.AddProperty("UserType", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetUserType), null);
			// Boxing follows the same rule here: an AccountDuration of null comes back as null,
			// and a value such as 30 comes back as a boxed int 30.
			bindable.AddProperty("AccountDuration", typeof(global::System.Nullable<int>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetAccountDuration), null);
			// AccountExpiresIn is a non-nullable int, so its getter always returns a boxed int,
			// with 0 returned as 0 and never as null.
			bindable.AddProperty("AccountExpiresIn", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetAccountExpiresIn), null);
			bindable.AddProperty("IsInstructor", typeof(bool), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetIsInstructor), null);
			return bindable;
		}

		/// <summary>
		/// All getters share one shape: instance is cast to the data type and one property is read.
		/// The precedence argument is ignored, so the same value comes back whatever precedence is
		/// asked for. An object of another type throws InvalidCastException, and a null instance
		/// throws NullReferenceException.
		/// </summary>
		private static object GetEmail(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).Email;
		}

		private static object GetFirstname(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).Firstname;
		}

		private static object GetLastname(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).Lastname;
		}

		private static object GetInstitutionId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).InstitutionId;
		}

		private static object GetLocation(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).Location;
		}

		private static object GetExpirationDate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).ExpirationDate;
		}

		private static object GetUserType(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).UserType;
		}

		private static object GetAccountDuration(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).AccountDuration;
		}

		private static object GetAccountExpiresIn(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.UserData)instance).AccountExpiresIn;
		}

		private static object GetIsInstructor(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// IsInstructor is a bool, so this returns a boxed true or false and never null.
			return ((global::LearnEnglish.Client.UserData)instance).IsInstructor;
		}
	}
}
namespace LearnEnglish
{
	/// <summary>
	/// Describes AssetData with three string entries. The same type is the element type of
	/// LessonSummaryData.Assets, which is registered in MetadataBuilder_746.
	/// </summary>
	internal static class MetadataBuilder_742
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// Build(null) yields a new AssetData descriptor with the three entries. A non-null
			// parent instead gets those three entries added and is returned unchanged in identity.
			var bindable = parent ?? new global::Uno.UI.DataBinding.BindableType( 0x00000003, typeof(global::LearnEnglish.Client.AssetData));
			bindable.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetId), null);
			bindable.AddProperty("MimeType", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetMimeType), null);
			bindable.AddProperty("Url", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetUrl), null);
			return bindable;
		}

		/// <summary>
		/// String getters need no boxing: the string is returned as it is, and a null Id, MimeType
		/// or Url comes back as null.
		/// </summary>
		private static object GetId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AssetData)instance).Id;
		}

		private static object GetMimeType(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AssetData)instance).MimeType;
		}

		private static object GetUrl(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AssetData)instance).Url;
		}
	}
}
namespace LearnEnglish
{
	/// <summary>
	/// Describes AnswerData, the element type of QuestionData.Answers in MetadataBuilder_744, so
	/// these six entries cover the items of that list.
	/// </summary>
	internal static class MetadataBuilder_743
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var bindable = parent ?? new global::Uno.UI.DataBinding.BindableType( 0x00000006, typeof(global::LearnEnglish.Client.AnswerData));
			bindable.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetId), null);
			// Version is an int and IsCorrect below is a bool, so both getters always return a
			// boxed value and never null.
			bindable.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetVersion), null);
			bindable.AddProperty("IsCorrect", typeof(bool), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetIsCorrect), null);
			// The entries whose names end in Html are declared as plain strings. This descriptor
			// passes the text through without parsing or escaping it.
			bindable.AddProperty("FeedbackContentHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetFeedbackContentHtml), null);
			bindable.AddProperty("FeedbackTitle", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetFeedbackTitle), null);
			bindable.AddProperty("AnswerHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetAnswerHtml), null);
			return bindable;
		}

		private static object GetId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AnswerData)instance).Id;
		}

		private static object GetVersion(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AnswerData)instance).Version;
		}

		private static object GetIsCorrect(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AnswerData)instance).IsCorrect;
		}

		private static object GetFeedbackContentHtml(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AnswerData)instance).FeedbackContentHtml;
		}

		private static object GetFeedbackTitle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AnswerData)instance).FeedbackTitle;
		}

		private static object GetAnswerHtml(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.AnswerData)instance).AnswerHtml;
		}
	}
}
namespace LearnEnglish
{
	/// <summary>
	/// Describes QuestionData with four entries: three values and a list of answers.
	/// </summary>
	internal static class MetadataBuilder_744
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var bindable = parent ?? new global::Uno.UI.DataBinding.BindableType( 0x00000004, typeof(global::LearnEnglish.Client.QuestionData));
			bindable.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetId), null);
			bindable.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetVersion), null);
			bindable.AddProperty("Question", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetQuestion), null);
			// Answers is declared with its exact ImmutableList<AnswerData> type. The getter adds
			// no copying or filtering of its own, and a null list is returned as null.
			bindable.AddProperty("Answers", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetAnswers), null);
			return bindable;
		}

		private static object GetId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.QuestionData)instance).Id;
		}

		private static object GetVersion(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.QuestionData)instance).Version;
		}

		private static object GetQuestion(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.QuestionData)instance).Question;
		}

		private static object GetAnswers(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.QuestionData)instance).Answers;
		}
	}
}
namespace LearnEnglish
{
	/// <summary>
	/// Describes ActivityData, the largest descriptor here, with fourteen entries: ten scalar
	/// values and four lists of card or item types.
	/// </summary>
	internal static class MetadataBuilder_745
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var bindable = parent ?? new global::Uno.UI.DataBinding.BindableType( 0x0000000e, typeof(global::LearnEnglish.Client.ActivityData));
			bindable.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetId), null);
			bindable.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetVersion), null);
			// The binding name "Type" comes from the string, not from the method name, so the name
			// a path uses and the getter it reaches are linked only by this line.
			bindable.AddProperty("Type", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetType), null);
			bindable.AddProperty("Title", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetTitle), null);
			bindable.AddProperty("ContentHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetContentHtml), null);
			bindable.AddProperty("ContentTitleHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetContentTitleHtml), null);
			bindable.AddProperty("HeaderImageId", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetHeaderImageId), null);
			bindable.AddProperty("DirectionLineHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetDirectionLineHtml), null);
			bindable.AddProperty("DirectionTitle", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetDirectionTitle), null);
			bindable.AddProperty("DirectionContentHtml", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetDirectionContentHtml), null);
			// Each list entry is declared with its exact ImmutableList<T> type. If a property on
			// ActivityData changes its element type, this typeof must be changed by hand. The
			// getter returns object, so the compiler checks the member access but not the declared
			// type.
			bindable.AddProperty("MultipleChoiceCards", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetMultipleChoiceCards), null);
			bindable.AddProperty("EvaluationMatrixCards", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetEvaluationMatrixCards), null);
			bindable.AddProperty("ListeningCards", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetListeningCards), null);
			bindable.AddProperty("Items", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetItems), null);
			return bindable;
		}

		private static object GetId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).Id;
		}

		private static object GetVersion(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).Version;
		}

		/// <summary>
		/// This static GetType takes two parameters, so it is an overload beside object.GetType()
		/// rather than a replacement. The delegate on the "Type" line picks this one because only
		/// it matches the getter handler's signature.
		/// </summary>
		private static object GetType(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).Type;
		}

		private static object GetTitle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).Title;
		}

		private static object GetContentHtml(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).ContentHtml;
		}

		private static object GetContentTitleHtml(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).ContentTitleHtml;
		}

		private static object GetHeaderImageId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).HeaderImageId;
		}

		private static object GetDirectionLineHtml(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).DirectionLineHtml;
		}

		private static object GetDirectionTitle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).DirectionTitle;
		}

		private static object GetDirectionContentHtml(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).DirectionContentHtml;
		}

		private static object GetMultipleChoiceCards(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).MultipleChoiceCards;
		}

		private static object GetEvaluationMatrixCards(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).EvaluationMatrixCards;
		}

		private static object GetListeningCards(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.ActivityData)instance).ListeningCards;
		}

		private static object GetItems(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Items is read like the other lists: whatever the property holds, null included, is
			// returned without change.
			return ((global::LearnEnglish.Client.ActivityData)instance).Items;
		}
	}
}
namespace LearnEnglish
{
	/// <summary>
	/// Describes LessonSummaryData with ten entries. These mix strings, an int, three lists and a
	/// single VideoData value.
	/// </summary>
	internal static class MetadataBuilder_746
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// The same null-or-parent choice as in the other builders applies: only a null parent
			// leads to a new descriptor for LessonSummaryData.
			var bindable = parent ?? new global::Uno.UI.DataBinding.BindableType( 0x0000000a, typeof(global::LearnEnglish.Client.LessonSummaryData));
			bindable.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetId), null);
			bindable.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetVersion), null);
			bindable.AddProperty("Title", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetTitle), null);
			bindable.AddProperty("Level", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetLevel), null);
			bindable.AddProperty("Speakers", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetSpeakers), null);
			// Assets holds AssetData items, the type described by MetadataBuilder_742.
			// ThumbnailAssetId below is a separate string, and this descriptor does no lookup
			// between it and Assets.
			bindable.AddProperty("Assets", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetAssets), null);
			bindable.AddProperty("ThumbnailAssetId", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetThumbnailAssetId), null);
			bindable.AddProperty("Progression", typeof(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData>), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetProgression), null);
			// Video is declared as VideoData and is returned as a single object reference, so a
			// lesson without a video yields whatever the property holds, including null.
			bindable.AddProperty("Video", typeof(global::LearnEnglish.Client.VideoData), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetVideo), null);
			// SpeakersNames is a single string entry apart from the Speakers list. Its getter
			// reads the property directly and does not build the text from Speakers.
			bindable.AddProperty("SpeakersNames", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler(GetSpeakersNames), null);
			return bindable;
		}

		private static object GetId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).Id;
		}

		private static object GetVersion(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).Version;
		}

		private static object GetTitle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).Title;
		}

		private static object GetLevel(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).Level;
		}

		private static object GetSpeakers(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).Speakers;
		}

		private static object GetAssets(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).Assets;
		}

		private static object GetThumbnailAssetId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).ThumbnailAssetId;
		}

		private static object GetProgression(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).Progression;
		}

		private static object GetVideo(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).Video;
		}

		private static object GetSpeakersNames(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// This is the last getter and it follows the same rules as the others: an object that
			// is not a LessonSummaryData fails the cast, and the precedence argument is ignored.
			return ((global::LearnEnglish.Client.LessonSummaryData)instance).SpeakersNames;
		}
	}
}
