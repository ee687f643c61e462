using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using Uno;
using Uno.Extensions;
using Uno.Diagnostics;
using Uno.Immutables;
using Uno.Collections;
using Uno.Serialization.Json;
using LearnEnglish.Business;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishBusiness_Progress_StaticJsonSerializer : IStaticSerializer<LearnEnglish.Business.Progress>, IStaticSerializer
	{
		static IStaticSerializer<LearnEnglish.Business.Progress> _instance;
		LearnEnglishBusiness_Progress_StaticJsonSerializer()
		{
		}
		public static IStaticSerializer<LearnEnglish.Business.Progress> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishBusiness_Progress_StaticJsonSerializer());
			}
		}
		static IStaticSerializer<LearnEnglish.Business.Progress.Builder> _builder => LearnEnglishBusiness_Progress_Builder_StaticJsonSerializer.Instance;
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}
		public LearnEnglish.Business.Progress Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return ((IImmutableBuilder<LearnEnglish.Business.Progress>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}
		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, value as LearnEnglish.Business.Progress);
		}
		public void Serialize(JsonWriter writer, LearnEnglish.Business.Progress entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var obj = writer.OpenObject())
			{
				obj.WritePropertyName("Status");
				writer.Write((long)entity.Status);
				var itemIdValue = entity.ItemId;
				if (itemIdValue != null)
				{
					obj.WritePropertyName("ItemId");
					writer.WriteStringValue(itemIdValue);
				}
				var valueValue = entity.Value;
				if (valueValue != null)
				{
					obj.WritePropertyName("Value");
					writer.WriteStringValue(valueValue);
				}
				var lessonIdValue = entity.LessonId;
				if (lessonIdValue != null)
				{
					obj.WritePropertyName("LessonId");
					writer.WriteStringValue(lessonIdValue);
				}
				obj.WritePropertyName("Version");
				writer.Write(entity.Version.ToStringInvariant());
				var typeValue = entity.Type;
				if (typeValue != null)
				{
					obj.WritePropertyName("Type");
					writer.WriteStringValue(typeValue);
				}
				obj.WritePropertyName("IsValid");
				writer.Write(entity.IsValid);
			}
		}
	}
}
