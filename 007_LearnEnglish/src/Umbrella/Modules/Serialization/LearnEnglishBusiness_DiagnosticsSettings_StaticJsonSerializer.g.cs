using LearnEnglish.Business;
using Uno.Serialization.Json;
using Uno;
using Uno.Extensions;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Umbrella.Modules.Serialization
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishBusiness_DiagnosticsSettings_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Business.DiagnosticsSettings>
    {
        private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Business.DiagnosticsSettings> _instance;

        private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(4, StringComparer.OrdinalIgnoreCase)
        {
            { "ENABLEVIDEODEBUG", 0 },
            { "ENABLERIBBON", 1 },
            { "ISENVIRONMENTSET", 2 },
            { "ENVIRONMENT", 3 },
        };

        public LearnEnglishBusiness_DiagnosticsSettings_StaticJsonSerializer() : base(false)
        {
        }

        public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Business.DiagnosticsSettings> Instance => _instance ?? (_instance = new LearnEnglishBusiness_DiagnosticsSettings_StaticJsonSerializer());

        protected override void ReadProperty(LearnEnglish.Business.DiagnosticsSettings entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
            {
                case 0:
                    ReadEnableVideoDebugValue(entity, reader, out overChar);
                    return;

                case 1:
                    ReadEnableRibbonValue(entity, reader, out overChar);
                    return;

                case 2:
                    ReadIsEnvironmentSetValue(entity, reader, out overChar);
                    return;

                case 3:
                    ReadEnvironmentValue(entity, reader, out overChar);
                    return;

                default:
                    reader.SkipItem(out overChar);
                    return;
            }
        }

        private void ReadEnableVideoDebugValue(LearnEnglish.Business.DiagnosticsSettings entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.EnableVideoDebug = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadEnableRibbonValue(LearnEnglish.Business.DiagnosticsSettings entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.EnableRibbon = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadIsEnvironmentSetValue(LearnEnglish.Business.DiagnosticsSettings entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.IsEnvironmentSet = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
        }

        private void ReadEnvironmentValue(LearnEnglish.Business.DiagnosticsSettings entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            var value = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
            entity.Environment = LearnEnglishClient_ConfigurationType_StaticConverter.FromString(value);
        }

        protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Business.DiagnosticsSettings entity)
        {
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }

            using (var objectWriter = writer.OpenObject())
            {
                objectWriter.WritePropertyName("EnableVideoDebug");
                writer.Write(entity.EnableVideoDebug);

                objectWriter.WritePropertyName("EnableRibbon");
                writer.Write(entity.EnableRibbon);

                objectWriter.WritePropertyName("IsEnvironmentSet");
                writer.Write(entity.IsEnvironmentSet);

                var propValue_Environment = LearnEnglishClient_ConfigurationType_StaticConverter.ToString(entity.Environment);
                if (propValue_Environment != null)
                {
                    objectWriter.WritePropertyName("Environment");
                    writer.WriteStringValue(propValue_Environment);
                }

                objectWriter.WritePropertyName("IsFrozen");
                writer.Write(entity.IsFrozen);
            }
        }
    }
}
