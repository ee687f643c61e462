using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using Uno;
using Uno.Extensions;
using Uno.Diagnostics;
using Uno.Immutables;
using Uno.Collections;
using Uno.Serialization.Json;
using Uno.Equality;
using Uno.EquatableHelpers;
using LearnEnglish.Client;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_OrderingItemData_StaticJsonSerializer : IStaticSerializer<LearnEnglish.Client.OrderingItemData>, IStaticSerializer
	{
		static IStaticSerializer<LearnEnglish.Client.OrderingItemData> _instance;
		LearnEnglishClient_OrderingItemData_StaticJsonSerializer()
		{
		}
		public static IStaticSerializer<LearnEnglish.Client.OrderingItemData> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_OrderingItemData_StaticJsonSerializer());
			}
		}
		static IStaticSerializer<LearnEnglish.Client.OrderingItemData.Builder> _builder => LearnEnglishClient_OrderingItemData_Builder_StaticJsonSerializer.Instance;
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return this.Deserialize(reader, firstChar, out overChar);
		}
		public LearnEnglish.Client.OrderingItemData Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			return ((IImmutableBuilder<LearnEnglish.Client.OrderingItemData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}
		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			this.Serialize(writer, value as LearnEnglish.Client.OrderingItemData);
		}
		public void Serialize(JsonWriter writer, LearnEnglish.Client.OrderingItemData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var obj = writer.OpenObject())
			{
				var contentHtmlValue = entity.ContentHtml;
				if (contentHtmlValue != null)
				{
					obj.WritePropertyName("ContentHtml");
					writer.WriteStringValue(contentHtmlValue);
				}
				obj.WritePropertyName("CorrectOrder");
				writer.Write(entity.CorrectOrder.ToStringInvariant());
				var idValue = entity.Id;
				if (idValue != null)
				{
					obj.WritePropertyName("Id");
					writer.WriteStringValue(idValue);
				}
				obj.WritePropertyName("Version");
				writer.Write(entity.Version.ToStringInvariant());
			}
		}
	}
}
