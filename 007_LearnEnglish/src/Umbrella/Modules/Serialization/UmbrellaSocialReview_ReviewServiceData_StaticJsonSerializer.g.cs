using Umbrella.Social.Review;
using Uno.Serialization.Json;
using Uno;
using Uno.Extensions;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Umbrella.Modules.Serialization
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class UmbrellaSocialReview_ReviewServiceData_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<Umbrella.Social.Review.ReviewServiceData>
    {
        private static Uno.Serialization.Json.IStaticSerializer<Umbrella.Social.Review.ReviewServiceData> _instance;

        private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(6, StringComparer.OrdinalIgnoreCase)
        {
            { "APPLICATIONLAUNCHED", 0 },
            { "ACTIONCOMPLETED", 1 },
            { "REVIEWREQUESTACCEPTED", 2 },
            { "REVIEWREQUESTREJECTED", 3 },
            { "APPLICATIONFIRSTLAUNCHED", 4 },
            { "REVIEWREQUESTLASTDEFERRED", 5 },
        };

        public UmbrellaSocialReview_ReviewServiceData_StaticJsonSerializer() : base(false)
        {
        }

        public static Uno.Serialization.Json.IStaticSerializer<Umbrella.Social.Review.ReviewServiceData> Instance => _instance ?? (_instance = new UmbrellaSocialReview_ReviewServiceData_StaticJsonSerializer());

        protected override void ReadProperty(Umbrella.Social.Review.ReviewServiceData entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
            {
                case 0:
                    entity.ApplicationLaunched = (int)reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
                    return;

                case 1:
                    entity.ActionCompleted = (int)reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
                    return;

                case 2:
                    entity.ReviewRequestAccepted = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
                    return;

                case 3:
                    entity.ReviewRequestRejected = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
                    return;

                case 4:
                    entity.ApplicationFirstLaunched = NullableOfSystem_DateTimeOffset_StaticSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
                    return;

                case 5:
                    entity.ReviewRequestLastDeferred = NullableOfSystem_DateTimeOffset_StaticSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
                    return;

                default:
                    reader.SkipItem(out overChar);
                    return;
            }
        }

        protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, Umbrella.Social.Review.ReviewServiceData entity)
        {
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }

            using (var objectWriter = writer.OpenObject())
            {
                objectWriter.WritePropertyName("ApplicationLaunched");
                writer.Write((long)entity.ApplicationLaunched);

                objectWriter.WritePropertyName("ActionCompleted");
                writer.Write((long)entity.ActionCompleted);

                objectWriter.WritePropertyName("ReviewRequestAccepted");
                writer.Write(entity.ReviewRequestAccepted);

                objectWriter.WritePropertyName("ReviewRequestRejected");
                writer.Write(entity.ReviewRequestRejected);

                if (entity.ApplicationFirstLaunched != null)
                {
                    objectWriter.WritePropertyName("ApplicationFirstLaunched");
                    NullableOfSystem_DateTimeOffset_StaticSerializer.Instance.Serialize(writer, entity.ApplicationFirstLaunched);
                }

                if (entity.ReviewRequestLastDeferred != null)
                {
                    objectWriter.WritePropertyName("ReviewRequestLastDeferred");
                    NullableOfSystem_DateTimeOffset_StaticSerializer.Instance.Serialize(writer, entity.ReviewRequestLastDeferred);
                }
            }
        }
    }
}
