using LearnEnglish.Client;
using Uno.Serialization.Json;
using Uno;
using Uno.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.CodeDom.Compiler;

namespace Umbrella.Modules.Serialization
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class TransferDataOfLearnEnglishClient_AssetData_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData>>
    {
        private static Uno.Serialization.Json.IStaticSerializer<Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData>> _instance;

        private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(5, StringComparer.OrdinalIgnoreCase)
        {
            { "ID", 0 },
            { "NATIVEID", 1 },
            { "ENQUEUEDATE", 2 },
            { "SOURCEURI", 3 },
            { "SOURCE", 4 },
        };

        public TransferDataOfLearnEnglishClient_AssetData_StaticJsonSerializer() : base(false)
        {
        }

        public static Uno.Serialization.Json.IStaticSerializer<Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData>> Instance => _instance ?? (_instance = new TransferDataOfLearnEnglishClient_AssetData_StaticJsonSerializer());

        protected override void ReadProperty(Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData> entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
            {
                case 0:
                    ReadIdValue(entity, reader, out overChar);
                    return;

                case 1:
                    ReadNativeIdValue(entity, reader, out overChar);
                    return;

                case 2:
                    ReadEnqueueDateValue(entity, reader, out overChar);
                    return;

                case 3:
                    ReadSourceUriValue(entity, reader, out overChar);
                    return;

                case 4:
                    ReadSourceValue(entity, reader, out overChar);
                    return;

                default:
                    reader.SkipItem(out overChar);
                    return;
            }
        }

        private void ReadIdValue(Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadNativeIdValue(Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.NativeId = reader.ReadLong(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadEnqueueDateValue(Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            var value = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
            entity.EnqueueDate = DateTimeOffset.Parse(value, CultureInfo.InvariantCulture);
        }

        private void ReadSourceUriValue(Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            var value = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
            if (!string.IsNullOrEmpty(value))
            {
                entity.SourceUri = new Uri(value, UriKind.RelativeOrAbsolute);
            }
        }

        private void ReadSourceValue(Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.Source = LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, Umbrella.Web.Transfer.TransferData<LearnEnglish.Client.AssetData> entity)
        {
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }

            using (var objectWriter = writer.OpenObject())
            {
                var propValue_Id = entity.Id;
                if (propValue_Id != null)
                {
                    objectWriter.WritePropertyName("Id");
                    writer.WriteStringValue(propValue_Id);
                }

                objectWriter.WritePropertyName("NativeId");
                writer.Write(entity.NativeId);

                var propValue_EnqueueDate = entity.EnqueueDate.ToString("o", CultureInfo.InvariantCulture);
                if (propValue_EnqueueDate != null)
                {
                    objectWriter.WritePropertyName("EnqueueDate");
                    writer.WriteStringValue(propValue_EnqueueDate);
                }

                var propValue_SourceUri = entity.SourceUri?.OriginalString;
                if (propValue_SourceUri != null)
                {
                    objectWriter.WritePropertyName("SourceUri");
                    writer.WriteStringValue(propValue_SourceUri);
                }

                var propValue_Source = entity.Source;
                if (propValue_Source != null)
                {
                    objectWriter.WritePropertyName("Source");
                    LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, propValue_Source);
                }
            }
        }
    }
}
