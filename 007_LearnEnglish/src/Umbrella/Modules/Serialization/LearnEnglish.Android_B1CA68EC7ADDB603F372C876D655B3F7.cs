namespace Umbrella.Modules.Serialization {
    /// <summary>
    /// Provides a serialization mechanism for the class Uno.Serialization.Json.JwtData`1[[LearnEnglish.Client.UserData, LearnEnglish.Client]].
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
    internal sealed partial class JwtDataDeserializerOfLearnEnglishClient_UserData_CustomSerializer : Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData>>, Uno.Serialization.Json.IStaticSerializer {

        private static Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData>> _instance;

        private Uno.Serialization.Json.ICustomTypeSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData>> _serializer;

        internal static Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData>> Instance {
            get {
                return _instance ?? (_instance = new JwtDataDeserializerOfLearnEnglishClient_UserData_CustomSerializer());
            }
        }

        private JwtDataDeserializerOfLearnEnglishClient_UserData_CustomSerializer() {
            _serializer = new Uno.Serialization.Json.JwtDataDeserializer<LearnEnglish.Client.UserData>();
            _staticSerializers = JsonStaticSerializer.Instance;
            if ((object)_staticSerializers == null) {
                throw new System.InvalidOperationException("Static serializers are not initialized. You must use Umbrella.Modules.Serialization.JsonStaticSerializer for custom deserialization.");
            }
        }

        void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) {
            _serializer.Write(writer, (Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData>) value, _staticSerializers);
        }

        void Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData>>.Serialize(Uno.Serialization.Json.JsonWriter writer, Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData> value) {
            _serializer.Write(writer, value, _staticSerializers);
        }

        object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) {
            return _serializer.Read(reader, firstChar, out overChar, _staticSerializers);
        }

        Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData> Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.UserData>>.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) {
            return _serializer.Read(reader, firstChar, out overChar, _staticSerializers);
        }
    }

    /// <summary>
    /// Provides a serialization mechanism for the class Uno.Serialization.Json.JwtData`1[[LearnEnglish.Client.ClaimsData, LearnEnglish.Client]].
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
    internal sealed partial class JwtDataDeserializerOfLearnEnglishClient_ClaimsData_CustomSerializer : Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData>>, Uno.Serialization.Json.IStaticSerializer {

        private static Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData>> _instance;

        private Uno.Serialization.Json.ICustomTypeSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData>> _serializer;

        internal static Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData>> Instance {
            get {
                return _instance ?? (_instance = new JwtDataDeserializerOfLearnEnglishClient_ClaimsData_CustomSerializer());
            }
        }

        private JwtDataDeserializerOfLearnEnglishClient_ClaimsData_CustomSerializer() {
            _serializer = new Uno.Serialization.Json.JwtDataDeserializer<LearnEnglish.Client.ClaimsData>();
            _staticSerializers = JsonStaticSerializer.Instance;
            if ((object)_staticSerializers == null) {
                throw new System.InvalidOperationException("Static serializers are not initialized. You must use Umbrella.Modules.Serialization.JsonStaticSerializer for custom deserialization.");
            }
        }

        void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) {
            _serializer.Write(writer, (Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData>) value, _staticSerializers);
        }

        void Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData>>.Serialize(Uno.Serialization.Json.JsonWriter writer, Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData> value) {
            _serializer.Write(writer, value, _staticSerializers);
        }

        object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) {
            return _serializer.Read(reader, firstChar, out overChar, _staticSerializers);
        }

        Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData> Uno.Serialization.Json.IStaticSerializer<Uno.Serialization.Json.JwtData<LearnEnglish.Client.ClaimsData>>.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) {
            return _serializer.Read(reader, firstChar, out overChar, _staticSerializers);
        }
    }

}
