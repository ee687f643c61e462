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
    public sealed class DownloadDataOfLearnEnglishClient_AssetData_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData>>
    {
        private static Uno.Serialization.Json.IStaticSerializer<Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData>> _instance;

        private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(8, StringComparer.OrdinalIgnoreCase)
        {
            { "ID", 0 },
            { "SOURCE", 1 },
            { "CREATEDON", 2 },
            { "UPDATEDON", 3 },
            { "ERRORTYPE", 4 },
            { "ERRORMESSAGE", 5 },
            { "CONTENTPATH", 6 },
            { "ISDIRECTORY", 7 },
        };

        public DownloadDataOfLearnEnglishClient_AssetData_StaticJsonSerializer() : base(false)
        {
        }

        public static Uno.Serialization.Json.IStaticSerializer<Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData>> Instance => _instance ?? (_instance = new DownloadDataOfLearnEnglishClient_AssetData_StaticJsonSerializer());

        protected override void ReadProperty(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
            {
                case 0:
                    ReadIdValue(entity, reader, out overChar);
                    return;

                case 1:
                    ReadSourceValue(entity, reader, out overChar);
                    return;

                case 2:
                    ReadCreatedOnValue(entity, reader, out overChar);
                    return;

                case 3:
                    ReadUpdatedOnValue(entity, reader, out overChar);
                    return;

                case 4:
                    ReadErrorTypeValue(entity, reader, out overChar);
                    return;

                case 5:
                    ReadErrorMessageValue(entity, reader, out overChar);
                    return;

                case 6:
                    ReadContentPathValue(entity, reader, out overChar);
                    return;

                case 7:
                    ReadIsDirectoryValue(entity, reader, out overChar);
                    return;

                default:
                    reader.SkipItem(out overChar);
                    return;
            }
        }

        private void ReadIdValue(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadSourceValue(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.Source = LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadCreatedOnValue(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            var value = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
            entity.CreatedOn = DateTimeOffset.Parse(value, CultureInfo.InvariantCulture);
        }

        private void ReadUpdatedOnValue(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            var value = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
            entity.UpdatedOn = DateTimeOffset.Parse(value, CultureInfo.InvariantCulture);
        }

        private void ReadErrorTypeValue(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.ErrorType = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadErrorMessageValue(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.ErrorMessage = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadContentPathValue(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.ContentPath = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadIsDirectoryValue(Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.IsDirectory = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, Umbrella.Web.Transfer.DownloadData<LearnEnglish.Client.AssetData> entity)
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

                var propValue_Source = entity.Source;
                if (propValue_Source != null)
                {
                    objectWriter.WritePropertyName("Source");
                    LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, propValue_Source);
                }

                var propValue_CreatedOn = entity.CreatedOn.ToString("o", CultureInfo.InvariantCulture);
                if (propValue_CreatedOn != null)
                {
                    objectWriter.WritePropertyName("CreatedOn");
                    writer.WriteStringValue(propValue_CreatedOn);
                }

                var propValue_UpdatedOn = entity.UpdatedOn.ToString("o", CultureInfo.InvariantCulture);
                if (propValue_UpdatedOn != null)
                {
                    objectWriter.WritePropertyName("UpdatedOn");
                    writer.WriteStringValue(propValue_UpdatedOn);
                }

                var propValue_ErrorType = entity.ErrorType;
                if (propValue_ErrorType != null)
                {
                    objectWriter.WritePropertyName("ErrorType");
                    writer.WriteStringValue(propValue_ErrorType);
                }

                var propValue_ErrorMessage = entity.ErrorMessage;
                if (propValue_ErrorMessage != null)
                {
                    objectWriter.WritePropertyName("ErrorMessage");
                    writer.WriteStringValue(propValue_ErrorMessage);
                }

                var propValue_ContentPath = entity.ContentPath;
                if (propValue_ContentPath != null)
                {
                    objectWriter.WritePropertyName("ContentPath");
                    writer.WriteStringValue(propValue_ContentPath);
                }

                objectWriter.WritePropertyName("IsDirectory");
                writer.Write(entity.IsDirectory);
            }
        }
    }
}
