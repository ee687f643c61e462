using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Text;
using Uno.Collections;
using Uno.Extensions;
using Uno.Logging;
using Uno.Serialization;
using Uno.Serialization.Json;

namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	internal class JsonStaticSerializer
		: Uno.Serialization.ISerializer
		, Uno.Serialization.IObjectSerializer
		, Uno.Serialization.Json.IStaticSerializerProvider
	{
		private const string _notRegisteredError = "The requested serializer ({0}) is not registered.";

		private readonly ISerializer _fallbackSerializer;
		private readonly IObjectSerializer _fallbackObjectSerializer;

		private static readonly IDictionary<string, SerializerFactory> _serializerFactories;
		private static readonly SynchronizedDictionary<Type, IStaticSerializer> _serializers;

		private delegate IStaticSerializer SerializerFactory();

		internal static JsonStaticSerializer Instance { get; private set; }

		public JsonStaticSerializer(ISerializer fallbackSerializer = null, IObjectSerializer fallbackObjectSerializer = null)
		{
			_fallbackSerializer = fallbackSerializer;
			_fallbackObjectSerializer = fallbackObjectSerializer;

			if (Instance == null)
			{
				Instance = this;
			}
			else
			{
				this.Log().Warn("Only one instance of JsonStaticSerializer can be created per app. Be sure to register it in the proper Container (Core).");
			}
		}

		public IObjectSerializer GetObjectSerializer()
			=> this;

		private static IStaticSerializer Get_SerializerOf_System_String()
			=> System_String_StaticSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_UmbrellaSocialReview_ReviewServiceData()
			=> UmbrellaSocialReview_ReviewServiceData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ActivityData()
			=> LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_ActivityData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.ActivityData>(LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_AnswerData()
			=> LearnEnglishClient_AnswerData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_AnswerData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.AnswerData>(LearnEnglishClient_AnswerData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_AssetData()
			=> LearnEnglishClient_AssetData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_AssetData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.AssetData>(LearnEnglishClient_AssetData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_LessonData()
			=> LearnEnglishClient_LessonData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ArrayOfLearnEnglishClient_LessonData()
			=> new Generic_Array_Serializer<LearnEnglish.Client.LessonData>(LearnEnglishClient_LessonData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_LessonSummaryData()
			=> LearnEnglishClient_LessonSummaryData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ArrayOfLearnEnglishClient_LessonSummaryData()
			=> new Generic_Array_Serializer<LearnEnglish.Client.LessonSummaryData>(LearnEnglishClient_LessonSummaryData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_EvaluationMatrixCardData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.EvaluationMatrixCardData>(LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_MultipleChoiceCardData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.MultipleChoiceCardData>(LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_QuestionData()
			=> LearnEnglishClient_QuestionData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_QuestionData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.QuestionData>(LearnEnglishClient_QuestionData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_SpeakerData()
			=> LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_SpeakerData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.SpeakerData>(LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_TranscriptItemData()
			=> LearnEnglishClient_TranscriptItemData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_TranscriptItemData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.TranscriptItemData>(LearnEnglishClient_TranscriptItemData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_VideoData()
			=> LearnEnglishClient_VideoData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_VideoDownloadData()
			=> LearnEnglishClient_VideoDownloadData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_VideoOffsetsData()
			=> LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_VideoSegmentData()
			=> LearnEnglishClient_VideoSegmentData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_VideoSegmentData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.VideoSegmentData>(LearnEnglishClient_VideoSegmentData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ViewingPointData()
			=> LearnEnglishClient_ViewingPointData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_ViewingPointData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.ViewingPointData>(LearnEnglishClient_ViewingPointData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_LessonProgressionData()
			=> LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfLearnEnglishClient_LessonProgressionData()
			=> new Generic_ImmutableList_Serializer<LearnEnglish.Client.LessonProgressionData>(LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_CreditsData()
			=> LearnEnglishClient_CreditsData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ArrayOfLearnEnglishClient_CreditsData()
			=> new Generic_Array_Serializer<LearnEnglish.Client.CreditsData>(LearnEnglishClient_CreditsData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_SurveyData()
			=> LearnEnglishClient_SurveyData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_SurveyChoiceData()
			=> LearnEnglishClient_SurveyChoiceData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ArrayOfLearnEnglishClient_SurveyChoiceData()
			=> new Generic_Array_Serializer<LearnEnglish.Client.SurveyChoiceData>(LearnEnglishClient_SurveyChoiceData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ProfileData()
			=> LearnEnglishClient_ProfileData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_SavedProfileData()
			=> LearnEnglishClient_SavedProfileData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_AuthData()
			=> LearnEnglishClient_AuthData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ClaimsData()
			=> LearnEnglishClient_ClaimsData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_UserData()
			=> LearnEnglishClient_UserData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_UserLocationData()
			=> LearnEnglishClient_UserLocationData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ServerErrorData()
			=> LearnEnglishClient_ServerErrorData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_EmailData()
			=> LearnEnglishClient_EmailData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ApiInfoData()
			=> LearnEnglishClient_ApiInfoData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_CountryData()
			=> LearnEnglishClient_CountryData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishBusiness_PreferencesSettings()
			=> LearnEnglishBusiness_PreferencesSettings_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishBusiness_ProgressSettings()
			=> LearnEnglishBusiness_ProgressSettings_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishBusiness_ProgressItem()
			=> LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ListOfLearnEnglishBusiness_ProgressItem()
			=> new Generic_List_Serializer<LearnEnglish.Business.ProgressItem>(LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_DictionaryOfSystem_String_System_String()
			=> new Generic_Dictionary_Serializer<System.String>(System_String_StaticSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_LearnEnglishBusiness_DiagnosticsSettings()
			=> LearnEnglishBusiness_DiagnosticsSettings_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_TransferDataOfLearnEnglishClient_AssetData()
			=> TransferDataOfLearnEnglishClient_AssetData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfTransferDataOfLearnEnglishClient_AssetData()
			=> new Generic_ImmutableList_Serializer<Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData>>(TransferDataOfLearnEnglishClient_AssetData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_DownloadDataOfLearnEnglishClient_AssetData()
			=> DownloadDataOfLearnEnglishClient_AssetData_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_ImmutableListOfDownloadDataOfLearnEnglishClient_AssetData()
			=> new Generic_ImmutableList_Serializer<Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData>>(DownloadDataOfLearnEnglishClient_AssetData_StaticJsonSerializer.Instance);

		private static IStaticSerializer Get_SerializerOf_ImmutableDictionaryOfSystem_String_LearnEnglishClient_LessonData()
			=> new Generic_ImmutableDictionary_Serializer<LearnEnglish.Client.LessonData>(LearnEnglishClient_LessonData_StaticJsonSerializer.Instance);

		// Builders
		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ActivityData_Builder()
			=> LearnEnglishClient_ActivityData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_AnswerData_Builder()
			=> LearnEnglishClient_AnswerData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_AssetData_Builder()
			=> LearnEnglishClient_AssetData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_LessonData_Builder()
			=> LearnEnglishClient_LessonData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_LessonSummaryData_Builder()
			=> LearnEnglishClient_LessonSummaryData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_EvaluationMatrixCardData_Builder()
			=> LearnEnglishClient_EvaluationMatrixCardData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_MultipleChoiceCardData_Builder()
			=> LearnEnglishClient_MultipleChoiceCardData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_QuestionData_Builder()
			=> LearnEnglishClient_QuestionData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_SpeakerData_Builder()
			=> LearnEnglishClient_SpeakerData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_TranscriptItemData_Builder()
			=> LearnEnglishClient_TranscriptItemData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_VideoData_Builder()
			=> LearnEnglishClient_VideoData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_VideoDownloadData_Builder()
			=> LearnEnglishClient_VideoDownloadData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_VideoOffsetsData_Builder()
			=> LearnEnglishClient_VideoOffsetsData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_VideoSegmentData_Builder()
			=> LearnEnglishClient_VideoSegmentData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ViewingPointData_Builder()
			=> LearnEnglishClient_ViewingPointData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_LessonProgressionData_Builder()
			=> LearnEnglishClient_LessonProgressionData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_CreditsData_Builder()
			=> LearnEnglishClient_CreditsData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_SurveyData_Builder()
			=> LearnEnglishClient_SurveyData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_SurveyChoiceData_Builder()
			=> LearnEnglishClient_SurveyChoiceData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ProfileData_Builder()
			=> LearnEnglishClient_ProfileData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_SavedProfileData_Builder()
			=> LearnEnglishClient_SavedProfileData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_AuthData_Builder()
			=> LearnEnglishClient_AuthData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ClaimsData_Builder()
			=> LearnEnglishClient_ClaimsData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_UserData_Builder()
			=> LearnEnglishClient_UserData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_UserLocationData_Builder()
			=> LearnEnglishClient_UserLocationData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ServerErrorData_Builder()
			=> LearnEnglishClient_ServerErrorData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_EmailData_Builder()
			=> LearnEnglishClient_EmailData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_ApiInfoData_Builder()
			=> LearnEnglishClient_ApiInfoData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_CountryData_Builder()
			=> LearnEnglishClient_CountryData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishBusiness_ProgressItem_Builder()
			=> LearnEnglishBusiness_ProgressItem_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_AudioListeningCardData_Builder()
			=> LearnEnglishClient_AudioListeningCardData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishClient_OrderingItemData_Builder()
			=> LearnEnglishClient_OrderingItemData_Builder_StaticJsonSerializer.Instance;

		private static IStaticSerializer Get_SerializerOf_LearnEnglishBusiness_Progress_Builder()
			=> LearnEnglishBusiness_Progress_Builder_StaticJsonSerializer.Instance;


		private static IStaticSerializer FindSerializer(Type type)
			=> _serializers.GetOrAdd(type, FindSerializerCore);

		private static IStaticSerializer FindSerializerCore(Type type)
		{
			var key = type.ToString();
			if (_serializerFactories.TryGetValue(key, out var factory))
			{
				return factory();
			}
			else
			{
				typeof(JsonStaticSerializer).Log().Warn("** PERFORMANCE HIT ** Try to resolve a serializer for a type which was not registered: " + key);

				return null;
			}
		}

		IStaticSerializer IStaticSerializerProvider.Get<T>()
			=> Holder<T>.Serializer;

		T ISerializer.Deserialize<T>(Stream stream)
		{
			var serializer = Holder<T>.Serializer;
			if (serializer != null)
			{
				using (var reader = new StreamJsonReader(stream, null, 4096))
				{
					return serializer.Deserialize(reader, JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out var overChar);
				}
			}
			else if (_fallbackSerializer != null)
			{
				return _fallbackSerializer.Deserialize<T>(stream);
			}
			else
			{
				throw new ArgumentOutOfRangeException(_notRegisteredError.InvariantCultureFormat(typeof(T).ToString()));
			}
		}

		Stream ISerializer.Serialize<T>(T instance)
		{
			var serializer = Holder<T>.Serializer;
			if (serializer != null)
			{
				var stream = new MemoryStream();
				using (var writer = new StreamJsonWriter(stream, false))
				{
					serializer.Serialize(writer, instance);
				}
				stream.Position = 0;

				return stream;
			}
			else if (_fallbackSerializer != null)
			{
				return _fallbackSerializer.Serialize<T>(instance);
			}
			else
			{
				throw new ArgumentOutOfRangeException(_notRegisteredError.InvariantCultureFormat(typeof(T).ToString()));
			}
		}

		bool IObjectSerializer.IsSerializable(Type valueType)
			=> FindSerializer(valueType) != null
				|| (_fallbackObjectSerializer?.IsSerializable(valueType) ?? false);

		string IObjectSerializer.ToString(object value, Type valueType)
		{
			var serializer = FindSerializer(valueType);
			if (serializer != null)
			{
				var builder = new StringBuilder();
				using (var writer = new StringJsonWriter(builder))
				{
					serializer.Serialize(writer, value);
				}

				return builder.ToString();
			}
			else if (_fallbackObjectSerializer != null)
			{
				return _fallbackObjectSerializer.ToString(value, valueType);
			}
			else
			{
				throw new ArgumentOutOfRangeException(_notRegisteredError.InvariantCultureFormat(valueType.ToString()));
			}
		}

		Stream IObjectSerializer.ToStream(object value, Type valueType)
		{
			var serializer = FindSerializer(valueType);
			if (serializer != null)
			{
				var stream = new MemoryStream();
				using (var writer = new StreamJsonWriter(stream, false))
				{
					serializer.Serialize(writer, value);
				}
				stream.Position = 0;

				return stream;
			}
			else if (_fallbackObjectSerializer != null)
			{
				return _fallbackObjectSerializer.ToStream(value, valueType);
			}
			else
			{
				throw new ArgumentOutOfRangeException(_notRegisteredError.InvariantCultureFormat(valueType.ToString()));
			}
		}

		void IObjectSerializer.WriteToString(object value, Type valueType, StringBuilder targetString)
		{
			var serializer = FindSerializer(valueType);
			if (serializer != null)
			{
				using (var writer = new StringJsonWriter(targetString))
				{
					serializer.Serialize(writer, value);
				}
			}
			else if (_fallbackObjectSerializer != null)
			{
				_fallbackObjectSerializer.WriteToString(value, valueType, targetString);
			}
			else
			{
				throw new ArgumentOutOfRangeException(_notRegisteredError.InvariantCultureFormat(valueType.ToString()));
			}
		}

		void IObjectSerializer.WriteToStream(object value, Type valueType, Stream targetStream, bool canDisposeTargetStream)
		{
			var serializer = FindSerializer(valueType);
			if (serializer != null)
			{
				using (var writer = new StreamJsonWriter(targetStream, canDisposeTargetStream))
				{
					serializer.Serialize(writer, value);
				}
			}
			else if (_fallbackObjectSerializer != null)
			{
				_fallbackObjectSerializer.WriteToStream(value, valueType, targetStream, canDisposeTargetStream);
			}
			else
			{
				throw new ArgumentOutOfRangeException(_notRegisteredError.InvariantCultureFormat(valueType.ToString()));
			}
		}

		object IObjectSerializer.FromString(string value, Type targetType)
		{
			var serializer = FindSerializer(targetType);
			if (serializer != null)
			{
				using (var reader = new StringJsonReader(value))
				{
					return serializer.Deserialize(reader, JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out var overChar);
				}
			}
			else if (_fallbackObjectSerializer != null)
			{
				return _fallbackObjectSerializer.FromString(value, targetType);
			}
			else
			{
				throw new ArgumentOutOfRangeException(_notRegisteredError.InvariantCultureFormat(targetType.ToString()));
			}
		}

		object IObjectSerializer.FromStream(Stream stream, Type targetType)
		{
			var serializer = FindSerializer(targetType);
			if (serializer != null)
			{
				using (var reader = new StreamJsonReader(stream, null, 4096))
				{
					return serializer.Deserialize(reader, JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out var overChar);
				}
			}
			else if (_fallbackObjectSerializer != null)
			{
				return _fallbackObjectSerializer.FromStream(stream, targetType);
			}
			else
			{
				throw new ArgumentOutOfRangeException(_notRegisteredError.InvariantCultureFormat(targetType.ToString()));
			}
		}

		static JsonStaticSerializer()
		{
			var factories = new Dictionary<string, SerializerFactory>(90);
			factories.Add("System.String", Get_SerializerOf_System_String);
			factories.Add("Umbrella.Social.Review.ReviewServiceData", Get_SerializerOf_UmbrellaSocialReview_ReviewServiceData);
			factories.Add("LearnEnglish.Client.ActivityData", Get_SerializerOf_LearnEnglishClient_ActivityData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.ActivityData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_ActivityData);
			factories.Add("LearnEnglish.Client.AnswerData", Get_SerializerOf_LearnEnglishClient_AnswerData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.AnswerData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_AnswerData);
			factories.Add("LearnEnglish.Client.AssetData", Get_SerializerOf_LearnEnglishClient_AssetData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.AssetData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_AssetData);
			factories.Add("LearnEnglish.Client.LessonData", Get_SerializerOf_LearnEnglishClient_LessonData);
			factories.Add("LearnEnglish.Client.LessonData[]", Get_SerializerOf_ArrayOfLearnEnglishClient_LessonData);
			factories.Add("LearnEnglish.Client.LessonSummaryData", Get_SerializerOf_LearnEnglishClient_LessonSummaryData);
			factories.Add("LearnEnglish.Client.LessonSummaryData[]", Get_SerializerOf_ArrayOfLearnEnglishClient_LessonSummaryData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.EvaluationMatrixCardData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_EvaluationMatrixCardData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.MultipleChoiceCardData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_MultipleChoiceCardData);
			factories.Add("LearnEnglish.Client.QuestionData", Get_SerializerOf_LearnEnglishClient_QuestionData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.QuestionData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_QuestionData);
			factories.Add("LearnEnglish.Client.SpeakerData", Get_SerializerOf_LearnEnglishClient_SpeakerData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.SpeakerData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_SpeakerData);
			factories.Add("LearnEnglish.Client.TranscriptItemData", Get_SerializerOf_LearnEnglishClient_TranscriptItemData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.TranscriptItemData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_TranscriptItemData);
			factories.Add("LearnEnglish.Client.VideoData", Get_SerializerOf_LearnEnglishClient_VideoData);
			factories.Add("LearnEnglish.Client.VideoDownloadData", Get_SerializerOf_LearnEnglishClient_VideoDownloadData);
			factories.Add("LearnEnglish.Client.VideoOffsetsData", Get_SerializerOf_LearnEnglishClient_VideoOffsetsData);
			factories.Add("LearnEnglish.Client.VideoSegmentData", Get_SerializerOf_LearnEnglishClient_VideoSegmentData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.VideoSegmentData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_VideoSegmentData);
			factories.Add("LearnEnglish.Client.ViewingPointData", Get_SerializerOf_LearnEnglishClient_ViewingPointData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.ViewingPointData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_ViewingPointData);
			factories.Add("LearnEnglish.Client.LessonProgressionData", Get_SerializerOf_LearnEnglishClient_LessonProgressionData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[LearnEnglish.Client.LessonProgressionData]", Get_SerializerOf_ImmutableListOfLearnEnglishClient_LessonProgressionData);
			factories.Add("LearnEnglish.Client.CreditsData", Get_SerializerOf_LearnEnglishClient_CreditsData);
			factories.Add("LearnEnglish.Client.CreditsData[]", Get_SerializerOf_ArrayOfLearnEnglishClient_CreditsData);
			factories.Add("LearnEnglish.Client.SurveyData", Get_SerializerOf_LearnEnglishClient_SurveyData);
			factories.Add("LearnEnglish.Client.SurveyChoiceData", Get_SerializerOf_LearnEnglishClient_SurveyChoiceData);
			factories.Add("LearnEnglish.Client.SurveyChoiceData[]", Get_SerializerOf_ArrayOfLearnEnglishClient_SurveyChoiceData);
			factories.Add("LearnEnglish.Client.ProfileData", Get_SerializerOf_LearnEnglishClient_ProfileData);
			factories.Add("LearnEnglish.Client.SavedProfileData", Get_SerializerOf_LearnEnglishClient_SavedProfileData);
			factories.Add("LearnEnglish.Client.AuthData", Get_SerializerOf_LearnEnglishClient_AuthData);
			factories.Add("LearnEnglish.Client.ClaimsData", Get_SerializerOf_LearnEnglishClient_ClaimsData);
			factories.Add("LearnEnglish.Client.UserData", Get_SerializerOf_LearnEnglishClient_UserData);
			factories.Add("LearnEnglish.Client.UserLocationData", Get_SerializerOf_LearnEnglishClient_UserLocationData);
			factories.Add("LearnEnglish.Client.ServerErrorData", Get_SerializerOf_LearnEnglishClient_ServerErrorData);
			factories.Add("LearnEnglish.Client.EmailData", Get_SerializerOf_LearnEnglishClient_EmailData);
			factories.Add("LearnEnglish.Client.ApiInfoData", Get_SerializerOf_LearnEnglishClient_ApiInfoData);
			factories.Add("LearnEnglish.Client.CountryData", Get_SerializerOf_LearnEnglishClient_CountryData);
			factories.Add("LearnEnglish.Business.PreferencesSettings", Get_SerializerOf_LearnEnglishBusiness_PreferencesSettings);
			factories.Add("LearnEnglish.Business.ProgressSettings", Get_SerializerOf_LearnEnglishBusiness_ProgressSettings);
			factories.Add("LearnEnglish.Business.ProgressItem", Get_SerializerOf_LearnEnglishBusiness_ProgressItem);
			factories.Add("System.Collections.Generic.List`1[LearnEnglish.Business.ProgressItem]", Get_SerializerOf_ListOfLearnEnglishBusiness_ProgressItem);
			factories.Add("System.Collections.Generic.Dictionary`2[System.String,System.String]", Get_SerializerOf_DictionaryOfSystem_String_System_String);
			factories.Add("LearnEnglish.Business.DiagnosticsSettings", Get_SerializerOf_LearnEnglishBusiness_DiagnosticsSettings);
			factories.Add("Umbrella.Web.Transfer.TransferData`1[LearnEnglish.Client.AssetData]", Get_SerializerOf_TransferDataOfLearnEnglishClient_AssetData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[Umbrella.Web.Transfer.TransferData`1[LearnEnglish.Client.AssetData]]", Get_SerializerOf_ImmutableListOfTransferDataOfLearnEnglishClient_AssetData);
			factories.Add("System.Collections.Immutable.IImmutableList`1[Umbrella.Web.Transfer.TransferData`1[LearnEnglish.Client.AssetData]]", Get_SerializerOf_ImmutableListOfTransferDataOfLearnEnglishClient_AssetData);
			factories.Add("Umbrella.Web.Transfer.DownloadData`1[LearnEnglish.Client.AssetData]", Get_SerializerOf_DownloadDataOfLearnEnglishClient_AssetData);
			factories.Add("System.Collections.Immutable.ImmutableList`1[Umbrella.Web.Transfer.DownloadData`1[LearnEnglish.Client.AssetData]]", Get_SerializerOf_ImmutableListOfDownloadDataOfLearnEnglishClient_AssetData);
			factories.Add("System.Collections.Immutable.IImmutableList`1[Umbrella.Web.Transfer.DownloadData`1[LearnEnglish.Client.AssetData]]", Get_SerializerOf_ImmutableListOfDownloadDataOfLearnEnglishClient_AssetData);
			factories.Add("System.Collections.Immutable.ImmutableDictionary`2[System.String,LearnEnglish.Client.LessonData]", Get_SerializerOf_ImmutableDictionaryOfSystem_String_LearnEnglishClient_LessonData);
			factories.Add("LearnEnglish.Client.ActivityData+Builder", Get_SerializerOf_LearnEnglishClient_ActivityData_Builder);
			factories.Add("LearnEnglish.Client.AnswerData+Builder", Get_SerializerOf_LearnEnglishClient_AnswerData_Builder);
			factories.Add("LearnEnglish.Client.AssetData+Builder", Get_SerializerOf_LearnEnglishClient_AssetData_Builder);
			factories.Add("LearnEnglish.Client.LessonData+Builder", Get_SerializerOf_LearnEnglishClient_LessonData_Builder);
			factories.Add("LearnEnglish.Client.LessonSummaryData+Builder", Get_SerializerOf_LearnEnglishClient_LessonSummaryData_Builder);
			factories.Add("LearnEnglish.Client.EvaluationMatrixCardData+Builder", Get_SerializerOf_LearnEnglishClient_EvaluationMatrixCardData_Builder);
			factories.Add("LearnEnglish.Client.MultipleChoiceCardData+Builder", Get_SerializerOf_LearnEnglishClient_MultipleChoiceCardData_Builder);
			factories.Add("LearnEnglish.Client.QuestionData+Builder", Get_SerializerOf_LearnEnglishClient_QuestionData_Builder);
			factories.Add("LearnEnglish.Client.SpeakerData+Builder", Get_SerializerOf_LearnEnglishClient_SpeakerData_Builder);
			factories.Add("LearnEnglish.Client.TranscriptItemData+Builder", Get_SerializerOf_LearnEnglishClient_TranscriptItemData_Builder);
			factories.Add("LearnEnglish.Client.VideoData+Builder", Get_SerializerOf_LearnEnglishClient_VideoData_Builder);
			factories.Add("LearnEnglish.Client.VideoDownloadData+Builder", Get_SerializerOf_LearnEnglishClient_VideoDownloadData_Builder);
			factories.Add("LearnEnglish.Client.VideoOffsetsData+Builder", Get_SerializerOf_LearnEnglishClient_VideoOffsetsData_Builder);
			factories.Add("LearnEnglish.Client.VideoSegmentData+Builder", Get_SerializerOf_LearnEnglishClient_VideoSegmentData_Builder);
			factories.Add("LearnEnglish.Client.ViewingPointData+Builder", Get_SerializerOf_LearnEnglishClient_ViewingPointData_Builder);
			factories.Add("LearnEnglish.Client.LessonProgressionData+Builder", Get_SerializerOf_LearnEnglishClient_LessonProgressionData_Builder);
			factories.Add("LearnEnglish.Client.CreditsData+Builder", Get_SerializerOf_LearnEnglishClient_CreditsData_Builder);
			factories.Add("LearnEnglish.Client.SurveyData+Builder", Get_SerializerOf_LearnEnglishClient_SurveyData_Builder);
			factories.Add("LearnEnglish.Client.SurveyChoiceData+Builder", Get_SerializerOf_LearnEnglishClient_SurveyChoiceData_Builder);
			factories.Add("LearnEnglish.Client.ProfileData+Builder", Get_SerializerOf_LearnEnglishClient_ProfileData_Builder);
			factories.Add("LearnEnglish.Client.SavedProfileData+Builder", Get_SerializerOf_LearnEnglishClient_SavedProfileData_Builder);
			factories.Add("LearnEnglish.Client.AuthData+Builder", Get_SerializerOf_LearnEnglishClient_AuthData_Builder);
			factories.Add("LearnEnglish.Client.ClaimsData+Builder", Get_SerializerOf_LearnEnglishClient_ClaimsData_Builder);
			factories.Add("LearnEnglish.Client.UserData+Builder", Get_SerializerOf_LearnEnglishClient_UserData_Builder);
			factories.Add("LearnEnglish.Client.UserLocationData+Builder", Get_SerializerOf_LearnEnglishClient_UserLocationData_Builder);
			factories.Add("LearnEnglish.Client.ServerErrorData+Builder", Get_SerializerOf_LearnEnglishClient_ServerErrorData_Builder);
			factories.Add("LearnEnglish.Client.EmailData+Builder", Get_SerializerOf_LearnEnglishClient_EmailData_Builder);
			factories.Add("LearnEnglish.Client.ApiInfoData+Builder", Get_SerializerOf_LearnEnglishClient_ApiInfoData_Builder);
			factories.Add("LearnEnglish.Client.CountryData+Builder", Get_SerializerOf_LearnEnglishClient_CountryData_Builder);
			factories.Add("LearnEnglish.Business.ProgressItem+Builder", Get_SerializerOf_LearnEnglishBusiness_ProgressItem_Builder);
			factories.Add("LearnEnglish.Client.AudioListeningCardData+Builder", Get_SerializerOf_LearnEnglishClient_AudioListeningCardData_Builder);
			factories.Add("LearnEnglish.Client.OrderingItemData+Builder", Get_SerializerOf_LearnEnglishClient_OrderingItemData_Builder);
			factories.Add("LearnEnglish.Business.Progress+Builder", Get_SerializerOf_LearnEnglishBusiness_Progress_Builder);
			_serializerFactories = factories;

			_serializers = new SynchronizedDictionary<Type, IStaticSerializer>();
		}

		private static class Holder<T>
		{
			static Holder()
			{
				Serializer = (IStaticSerializer<T>)FindSerializer(typeof(T));
			}

			public static IStaticSerializer<T> Serializer { get; }
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_List_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<List<T>>
			, IStaticSerializer<IEnumerable<T>>
			, IStaticSerializer<ICollection<T>>
			, IStaticSerializer<IReadOnlyCollection<T>>
			, IStaticSerializer<IList<T>>
			, IStaticSerializer<IReadOnlyList<T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_List_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<T>)value);

			List<T> IStaticSerializer<List<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<List<T>>.Serialize(JsonWriter writer, List<T> value)
				=> SerializeCore(writer, value);

			IEnumerable<T> IStaticSerializer<IEnumerable<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IEnumerable<T>>.Serialize(JsonWriter writer, IEnumerable<T> value)
				=> SerializeCore(writer, value);

			ICollection<T> IStaticSerializer<ICollection<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ICollection<T>>.Serialize(JsonWriter writer, ICollection<T> value)
				=> SerializeCore(writer, value);

			IReadOnlyCollection<T> IStaticSerializer<IReadOnlyCollection<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IReadOnlyCollection<T>>.Serialize(JsonWriter writer, IReadOnlyCollection<T> value)
				=> SerializeCore(writer, value);

			IList<T> IStaticSerializer<IList<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IList<T>>.Serialize(JsonWriter writer, IList<T> value)
				=> SerializeCore(writer, value);

			IReadOnlyList<T> IStaticSerializer<IReadOnlyList<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IReadOnlyList<T>>.Serialize(JsonWriter writer, IReadOnlyList<T> value)
				=> SerializeCore(writer, value);

			private List<T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				List<T> result = null;
				var collectionType = JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == JsonReaderExtension.CollectionType.SingleItem)
				{
					var items = new List<T>();
					items.Add(_serializer.Deserialize(reader, overChar.Value, out overChar));
					result = items;
				}
				else if (collectionType == JsonReaderExtension.CollectionType.Collection)
				{
					var items = new List<T>();
					while (JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						items.Add(_serializer.Deserialize(reader, overChar ?? JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar));
					}
					result = items;
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<T> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('[');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					_serializer.Serialize(writer, item);
				}
				writer.Write(']');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_Dictionary_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<Dictionary<string, T>>
			, IStaticSerializer<IDictionary<string, T>>
			, IStaticSerializer<IReadOnlyDictionary<string, T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_Dictionary_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<KeyValuePair<string, T>>)value);

			Dictionary<string, T> IStaticSerializer<Dictionary<string, T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<Dictionary<string, T>>.Serialize(JsonWriter writer, Dictionary<string, T> value)
				=> SerializeCore(writer, value);

			IDictionary<string, T> IStaticSerializer<IDictionary<string, T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IDictionary<string, T>>.Serialize(JsonWriter writer, IDictionary<string, T> value)
				=> SerializeCore(writer, value);

			IReadOnlyDictionary<string, T> IStaticSerializer<IReadOnlyDictionary<string, T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IReadOnlyDictionary<string, T>>.Serialize(JsonWriter writer, IReadOnlyDictionary<string, T> value)
				=> SerializeCore(writer, value);

			private Dictionary<string, T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				Dictionary<string, T> result = null;
				if (JsonReaderExtension.OpenObject(reader, firstChar, out overChar))
				{
					var items = new Dictionary<string, T>();
					string propertyName = null;
					while (JsonReaderExtension.MoveToNextProperty(reader, ref overChar, ref propertyName, false))
					{
						items[propertyName] = _serializer.Deserialize(reader, JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
					}
					result = items;
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<KeyValuePair<string, T>> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('{');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					JsonWriterExtensions.WritePropertyName(writer, item.Key);
					_serializer.Serialize(writer, item.Value);
				}
				writer.Write('}');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_ImmutableArray_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<ImmutableArray<T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_ImmutableArray_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<T>)value);

			ImmutableArray<T> IStaticSerializer<ImmutableArray<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ImmutableArray<T>>.Serialize(JsonWriter writer, ImmutableArray<T> value)
				=> SerializeCore(writer, value);

			private ImmutableArray<T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				var result = default(ImmutableArray<T>);
				var collectionType = JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == JsonReaderExtension.CollectionType.SingleItem)
				{
					var builder = ImmutableArray.CreateBuilder<T>();
					builder.Add(_serializer.Deserialize(reader, overChar.Value, out overChar));
					result = builder.ToImmutable();
				}
				else if (collectionType == JsonReaderExtension.CollectionType.Collection)
				{
					var builder = ImmutableArray.CreateBuilder<T>();
					while (JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						builder.Add(_serializer.Deserialize(reader, overChar ?? JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar));
					}
					result = builder.ToImmutable();
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<T> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('[');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					_serializer.Serialize(writer, item);
				}
				writer.Write(']');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_ImmutableHashSet_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<ImmutableHashSet<T>>
			, IStaticSerializer<IImmutableSet<T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_ImmutableHashSet_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<T>)value);

			ImmutableHashSet<T> IStaticSerializer<ImmutableHashSet<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ImmutableHashSet<T>>.Serialize(JsonWriter writer, ImmutableHashSet<T> value)
				=> SerializeCore(writer, value);

			IImmutableSet<T> IStaticSerializer<IImmutableSet<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IImmutableSet<T>>.Serialize(JsonWriter writer, IImmutableSet<T> value)
				=> SerializeCore(writer, value);

			private ImmutableHashSet<T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				ImmutableHashSet<T> result = null;
				var collectionType = JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == JsonReaderExtension.CollectionType.SingleItem)
				{
					var builder = ImmutableHashSet.CreateBuilder<T>();
					builder.Add(_serializer.Deserialize(reader, overChar.Value, out overChar));
					result = builder.ToImmutable();
				}
				else if (collectionType == JsonReaderExtension.CollectionType.Collection)
				{
					var builder = ImmutableHashSet.CreateBuilder<T>();
					while (JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						builder.Add(_serializer.Deserialize(reader, overChar ?? JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar));
					}
					result = builder.ToImmutable();
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<T> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('[');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					_serializer.Serialize(writer, item);
				}
				writer.Write(']');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_ImmutableList_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<ImmutableList<T>>
			, IStaticSerializer<IImmutableList<T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_ImmutableList_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<T>)value);

			ImmutableList<T> IStaticSerializer<ImmutableList<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ImmutableList<T>>.Serialize(JsonWriter writer, ImmutableList<T> value)
				=> SerializeCore(writer, value);

			IImmutableList<T> IStaticSerializer<IImmutableList<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IImmutableList<T>>.Serialize(JsonWriter writer, IImmutableList<T> value)
				=> SerializeCore(writer, value);

			private ImmutableList<T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				ImmutableList<T> result = null;
				var collectionType = JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == JsonReaderExtension.CollectionType.SingleItem)
				{
					var builder = ImmutableList.CreateBuilder<T>();
					builder.Add(_serializer.Deserialize(reader, overChar.Value, out overChar));
					result = builder.ToImmutable();
				}
				else if (collectionType == JsonReaderExtension.CollectionType.Collection)
				{
					var builder = ImmutableList.CreateBuilder<T>();
					while (JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						builder.Add(_serializer.Deserialize(reader, overChar ?? JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar));
					}
					result = builder.ToImmutable();
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<T> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('[');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					_serializer.Serialize(writer, item);
				}
				writer.Write(']');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_ImmutableQueue_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<ImmutableQueue<T>>
			, IStaticSerializer<IImmutableQueue<T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_ImmutableQueue_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<T>)value);

			ImmutableQueue<T> IStaticSerializer<ImmutableQueue<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ImmutableQueue<T>>.Serialize(JsonWriter writer, ImmutableQueue<T> value)
				=> SerializeCore(writer, value);

			IImmutableQueue<T> IStaticSerializer<IImmutableQueue<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IImmutableQueue<T>>.Serialize(JsonWriter writer, IImmutableQueue<T> value)
				=> SerializeCore(writer, value);

			private ImmutableQueue<T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				ImmutableQueue<T> result = null;
				var collectionType = JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == JsonReaderExtension.CollectionType.SingleItem)
				{
					var items = new List<T>();
					items.Add(_serializer.Deserialize(reader, overChar.Value, out overChar));
					result = ImmutableQueue.CreateRange(items);
				}
				else if (collectionType == JsonReaderExtension.CollectionType.Collection)
				{
					var items = new List<T>();
					while (JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						items.Add(_serializer.Deserialize(reader, overChar ?? JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar));
					}
					result = ImmutableQueue.CreateRange(items);
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<T> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('[');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					_serializer.Serialize(writer, item);
				}
				writer.Write(']');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_ImmutableSortedSet_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<ImmutableSortedSet<T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_ImmutableSortedSet_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<T>)value);

			ImmutableSortedSet<T> IStaticSerializer<ImmutableSortedSet<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ImmutableSortedSet<T>>.Serialize(JsonWriter writer, ImmutableSortedSet<T> value)
				=> SerializeCore(writer, value);

			private ImmutableSortedSet<T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				ImmutableSortedSet<T> result = null;
				var collectionType = JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == JsonReaderExtension.CollectionType.SingleItem)
				{
					var builder = ImmutableSortedSet.CreateBuilder<T>();
					builder.Add(_serializer.Deserialize(reader, overChar.Value, out overChar));
					result = builder.ToImmutable();
				}
				else if (collectionType == JsonReaderExtension.CollectionType.Collection)
				{
					var builder = ImmutableSortedSet.CreateBuilder<T>();
					while (JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						builder.Add(_serializer.Deserialize(reader, overChar ?? JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar));
					}
					result = builder.ToImmutable();
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<T> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('[');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					_serializer.Serialize(writer, item);
				}
				writer.Write(']');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_ImmutableStack_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<ImmutableStack<T>>
			, IStaticSerializer<IImmutableStack<T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_ImmutableStack_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<T>)value);

			ImmutableStack<T> IStaticSerializer<ImmutableStack<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ImmutableStack<T>>.Serialize(JsonWriter writer, ImmutableStack<T> value)
				=> SerializeCore(writer, value);

			IImmutableStack<T> IStaticSerializer<IImmutableStack<T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IImmutableStack<T>>.Serialize(JsonWriter writer, IImmutableStack<T> value)
				=> SerializeCore(writer, value);

			private ImmutableStack<T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				ImmutableStack<T> result = null;
				var collectionType = JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == JsonReaderExtension.CollectionType.SingleItem)
				{
					var items = new List<T>();
					items.Add(_serializer.Deserialize(reader, overChar.Value, out overChar));
					items.Reverse();
					result = ImmutableStack.CreateRange(items);
				}
				else if (collectionType == JsonReaderExtension.CollectionType.Collection)
				{
					var items = new List<T>();
					while (JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						items.Add(_serializer.Deserialize(reader, overChar ?? JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar));
					}
					items.Reverse();
					result = ImmutableStack.CreateRange(items);
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<T> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('[');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					_serializer.Serialize(writer, item);
				}
				writer.Write(']');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_ImmutableDictionary_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<ImmutableDictionary<string, T>>
			, IStaticSerializer<IImmutableDictionary<string, T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_ImmutableDictionary_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<KeyValuePair<string, T>>)value);

			ImmutableDictionary<string, T> IStaticSerializer<ImmutableDictionary<string, T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ImmutableDictionary<string, T>>.Serialize(JsonWriter writer, ImmutableDictionary<string, T> value)
				=> SerializeCore(writer, value);

			IImmutableDictionary<string, T> IStaticSerializer<IImmutableDictionary<string, T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<IImmutableDictionary<string, T>>.Serialize(JsonWriter writer, IImmutableDictionary<string, T> value)
				=> SerializeCore(writer, value);

			private ImmutableDictionary<string, T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				ImmutableDictionary<string, T> result = null;
				if (JsonReaderExtension.OpenObject(reader, firstChar, out overChar))
				{
					var builder = ImmutableDictionary.CreateBuilder<string, T>();
					string propertyName = null;
					while (JsonReaderExtension.MoveToNextProperty(reader, ref overChar, ref propertyName, false))
					{
						builder[propertyName] = _serializer.Deserialize(reader, JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
					}
					result = builder.ToImmutable();
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<KeyValuePair<string, T>> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('{');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					JsonWriterExtensions.WritePropertyName(writer, item.Key);
					_serializer.Serialize(writer, item.Value);
				}
				writer.Write('}');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_ImmutableSortedDictionary_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<ImmutableSortedDictionary<string, T>>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_ImmutableSortedDictionary_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<KeyValuePair<string, T>>)value);

			ImmutableSortedDictionary<string, T> IStaticSerializer<ImmutableSortedDictionary<string, T>>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<ImmutableSortedDictionary<string, T>>.Serialize(JsonWriter writer, ImmutableSortedDictionary<string, T> value)
				=> SerializeCore(writer, value);

			private ImmutableSortedDictionary<string, T> DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				ImmutableSortedDictionary<string, T> result = null;
				if (JsonReaderExtension.OpenObject(reader, firstChar, out overChar))
				{
					var builder = ImmutableSortedDictionary.CreateBuilder<string, T>();
					string propertyName = null;
					while (JsonReaderExtension.MoveToNextProperty(reader, ref overChar, ref propertyName, false))
					{
						builder[propertyName] = _serializer.Deserialize(reader, JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar);
					}
					result = builder.ToImmutable();
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<KeyValuePair<string, T>> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('{');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					JsonWriterExtensions.WritePropertyName(writer, item.Key);
					_serializer.Serialize(writer, item.Value);
				}
				writer.Write('}');
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
		private sealed class Generic_Array_Serializer<T>
			: IStaticSerializer
			, IStaticSerializer<T[]>
		{
			private readonly IStaticSerializer<T> _serializer;

			public Generic_Array_Serializer(IStaticSerializer<T> serializer)
			{
				_serializer = serializer;
			}

			object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer.Serialize(JsonWriter writer, object value)
				=> SerializeCore(writer, (IEnumerable<T>)value);

			T[] IStaticSerializer<T[]>.Deserialize(JsonReader reader, char firstChar, out char? overChar)
				=> DeserializeCore(reader, firstChar, out overChar);

			void IStaticSerializer<T[]>.Serialize(JsonWriter writer, T[] value)
				=> SerializeCore(writer, value);

			private T[] DeserializeCore(JsonReader reader, char firstChar, out char? overChar)
			{
				T[] result = null;
				var collectionType = JsonReaderExtension.OpenCollection(reader, firstChar, out overChar);
				if (collectionType == JsonReaderExtension.CollectionType.SingleItem)
				{
					var items = new List<T>();
					items.Add(_serializer.Deserialize(reader, overChar.Value, out overChar));
					result = items.ToArray();
				}
				else if (collectionType == JsonReaderExtension.CollectionType.Collection)
				{
					var items = new List<T>();
					while (JsonReaderExtension.MoveToNextCollectionItem(reader, ref overChar))
					{
						items.Add(_serializer.Deserialize(reader, overChar ?? JsonReaderExtension.ReadNonWhiteSpaceChar(reader), out overChar));
					}
					result = items.ToArray();
				}

				return result;
			}

			private void SerializeCore(JsonWriter writer, IEnumerable<T> value)
			{
				if (value == null)
				{
					writer.WriteNullValue();
					return;
				}

				writer.Write('[');
				var isFirst = true;
				foreach (var item in value)
				{
					if (!isFirst)
					{
						writer.Write(',');
					}
					isFirst = false;
					_serializer.Serialize(writer, item);
				}
				writer.Write(']');
			}
		}
	}
}
