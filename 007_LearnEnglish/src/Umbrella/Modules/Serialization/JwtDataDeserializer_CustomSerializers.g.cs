namespace Umbrella.Modules.Serialization {
    // Generated halves of the JWT custom serializers (LearnEnglish.Android_B1CA...cs): the serializers that read the token's payload.

    internal sealed partial class JwtDataDeserializerOfLearnEnglishClient_UserData_CustomSerializer {

        private readonly Uno.Serialization.Json.IStaticSerializerProvider _staticSerializers;
    }

    internal sealed partial class JwtDataDeserializerOfLearnEnglishClient_ClaimsData_CustomSerializer {

        private readonly Uno.Serialization.Json.IStaticSerializerProvider _staticSerializers;
    }
}
