/*
 * Reads and writes JSON for two builder types: one holding auth tokens and one holding a saved
 * profile. Each serializer is reached through its static Instance. ReadProperty receives one
 * property name, turns it into an index with a case-insensitive map, and passes the reader to a
 * single Read…Value method that sets one builder member. SerializeCore writes the whole builder as
 * one JSON object and leaves out null reference members. Nested values, such as JWT tokens and
 * progress items, are passed to other serializers' Instance objects in both directions.
 */
using Uno.Extensions;
namespace Umbrella.Modules.Serialization
{
    /// <summary>
    /// Serializer for AuthData.Builder. The two token members are JWT values handled by separate
    /// serializers, IssuedAt travels as a culture-invariant string, the refresh token as a plain
    /// string, and expires_in as a number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "StaticSerializerGenerator", "0.0.0.0" )]
    public sealed class LearnEnglishClient_AuthData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.AuthData.Builder>
    {
        public LearnEnglishClient_AuthData_Builder_StaticJsonSerializer() : base(false)
        {
        }
        /// <summary>
        /// Null until Instance is first read; the created serializer is then stored here and
        /// returned on every later read.
        /// </summary>
        private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AuthData.Builder> _instance = null;
        public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AuthData.Builder> Instance
        {
            get
            {
                return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_AuthData_Builder_StaticJsonSerializer());
            }
        }
        /// <summary>
        /// Keys are matched with OrdinalIgnoreCase, so "access_token", "Access_Token" and the
        /// "IssuedAt" that SerializeCore writes all find an entry (1, 1 and 0). The values are the
        /// case labels in ReadProperty, so a new key needs a matching case there.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(5, global::System.StringComparer.OrdinalIgnoreCase)
        {
            ["ISSUEDAT"] = 0,
            ["ACCESS_TOKEN"] = 1,
            ["ID_TOKEN"] = 2,
            ["REFRESH_TOKEN"] = 3,
            ["EXPIRES_IN"] = 4
        };
        protected override void ReadProperty(global::LearnEnglish.Client.AuthData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // A name missing from the map yields -1 and falls to default. For example, "scope"
            // gives -1 and its value is skipped.
            switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
            {
                case 0:
                    ReadIssuedAtValue(entity, reader, out overChar);
                    break;
                case 1:
                    ReadAccessJwtValue(entity, reader, out overChar);
                    break;
                case 2:
                    ReadIdJwtValue(entity, reader, out overChar);
                    break;
                case 3:
                    ReadRefreshTokenValue(entity, reader, out overChar);
                    break;
                case 4:
                    ReadExpiresInValue(entity, reader, out overChar);
                    break;
                default:
                {
                    // An unrecognised property is consumed without touching the builder, and
                    // overChar is still set, as in the other branches.
                    reader.SkipItem(out overChar);
                    break;
                }
            }
        }
        private void ReadIssuedAtValue(global::LearnEnglish.Client.AuthData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // The date arrives as a JSON string. Parsing with InvariantCulture matches the
            // ToString(InvariantCulture) in SerializeCore, so the text does not depend on the
            // device's culture settings. Text that DateTimeOffset.Parse cannot read makes it
            // throw, and IssuedAt is then not assigned.
            var ____tmp_value1 = global::Uno.Serialization.Json.JsonReaderExtension.ReadString(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
            entity.IssuedAt = System.DateTimeOffset.Parse(____tmp_value1, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
        }
        private void ReadAccessJwtValue(global::LearnEnglish.Client.AuthData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // The access_token value is decoded by the ClaimsData JWT serializer.
            // ReadNonWhiteSpaceChar supplies the value's first character, which the nested
            // Deserialize starts from.
            entity.AccessJwt = global::Umbrella.Modules.Serialization.JwtDataDeserializerOfLearnEnglishClient_ClaimsData_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }
        private void ReadIdJwtValue(global::LearnEnglish.Client.AuthData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // Handled the same way as access_token, but id_token uses the UserData JWT serializer.
            entity.IdJwt = global::Umbrella.Modules.Serialization.JwtDataDeserializerOfLearnEnglishClient_UserData_CustomSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }
        private void ReadRefreshTokenValue(global::LearnEnglish.Client.AuthData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.RefreshToken = global::Uno.Serialization.Json.JsonReaderExtension.ReadString(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }
        private void ReadExpiresInValue(global::LearnEnglish.Client.AuthData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // ReadInteger parses the JSON number; SerializeCore writes the value back through a
            // long cast.
            entity.ExpiresIn = global::Uno.Serialization.Json.JsonReaderExtension.ReadInteger(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }
        protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.AuthData.Builder entity)
        {
            // A null builder is written as a JSON null rather than an empty object.
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }
            // Every property write below goes through this object scope, which the using block
            // disposes after the last property.
            using (var ____tmp_object0 = writer.OpenObject())
            {
                // Formatted with the invariant culture so that ReadIssuedAtValue can parse it back
                // on a device with any culture.
                var ____tmp_value1 = entity.IssuedAt.ToString(System.Globalization.CultureInfo.InvariantCulture);
                if (____tmp_value1 != null)
                {
                    // This name is PascalCase while the other auth names are snake_case. Reading
                    // still matches it because _propertyMap ignores case.
                    ____tmp_object0.WritePropertyName(@"IssuedAt");
                    (writer).WriteStringValue(____tmp_value1);
                }
                // Each JWT member is written only when it is set. A null AccessJwt leaves
                // "access_token" out of the object rather than writing null.
                global::Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.ClaimsData> ____tmp_value2 = entity.AccessJwt;
                if (____tmp_value2 != null)
                {
                    ____tmp_object0.WritePropertyName(@"access_token");
                    global::Umbrella.Modules.Serialization.JwtDataDeserializerOfLearnEnglishClient_ClaimsData_CustomSerializer.Instance.Serialize(writer, ____tmp_value2);
                }
                global::Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.UserData> ____tmp_value3 = entity.IdJwt;
                if (____tmp_value3 != null)
                {
                    ____tmp_object0.WritePropertyName(@"id_token");
                    global::Umbrella.Modules.Serialization.JwtDataDeserializerOfLearnEnglishClient_UserData_CustomSerializer.Instance.Serialize(writer, ____tmp_value3);
                }
                string ____tmp_value4 = entity.RefreshToken;
                if (____tmp_value4 != null)
                {
                    ____tmp_object0.WritePropertyName(@"refresh_token");
                    (writer).WriteStringValue(____tmp_value4);
                }
                // expires_in is written without any check, so it is always present. A value of
                // 3600, for example, is written as "expires_in":3600.
                ____tmp_object0.WritePropertyName(@"expires_in");
                writer.Write((long)entity.ExpiresIn);
            }
        }
    }
    /// <summary>
    /// Serializer for SavedProfileData.Builder. It handles a timestamp string, a string-to-string
    /// preferences object, and a progress list whose items go through the ProgressItem serializer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "StaticSerializerGenerator", "0.0.0.0" )]
    public sealed class LearnEnglishClient_SavedProfileData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.SavedProfileData.Builder>
    {
        public LearnEnglishClient_SavedProfileData_Builder_StaticJsonSerializer() : base(false)
        {
        }
        private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.SavedProfileData.Builder> _instance = null;
        public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.SavedProfileData.Builder> Instance
        {
            get
            {
                return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_SavedProfileData_Builder_StaticJsonSerializer());
            }
        }
        /// <summary>
        /// Matching ignores case, so the names SerializeCore writes ("Timestamp", "preferences",
        /// "progress") map to 0, 1 and 2.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(3, global::System.StringComparer.OrdinalIgnoreCase)
        {
            ["TIMESTAMP"] = 0,
            ["PREFERENCES"] = 1,
            ["PROGRESS"] = 2
        };
        protected override void ReadProperty(global::LearnEnglish.Client.SavedProfileData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
            {
                case 0:
                    ReadTimestampValue(entity, reader, out overChar);
                    break;
                case 1:
                    ReadPreferencesValue(entity, reader, out overChar);
                    break;
                case 2:
                    ReadProgressValue(entity, reader, out overChar);
                    break;
                default:
                {
                    reader.SkipItem(out overChar);
                    break;
                }
            }
        }
        private void ReadTimestampValue(global::LearnEnglish.Client.SavedProfileData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            var ____tmp_value1 = global::Uno.Serialization.Json.JsonReaderExtension.ReadString(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
            // The invariant-culture parse mirrors the invariant ToString in SerializeCore, as with
            // IssuedAt.
            entity.Timestamp = System.DateTimeOffset.Parse(____tmp_value1, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
        }
        private void ReadPreferencesValue(global::LearnEnglish.Client.SavedProfileData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // OpenObject reports whether an object follows. When it returns false, Preferences is
            // not assigned and keeps whatever value the builder already held.
            if (reader.OpenObject(reader.ReadNonWhiteSpaceChar(), out overChar))
            {
                // Entries are collected in a mutable builder and turned into a single
                // ImmutableDictionary once all properties have been read.
                var ____tmp_value1 = global::System.Collections.Immutable.ImmutableDictionary.CreateBuilder<string, string>();
                string ____tmp_key = null;
                // MoveToNextProperty stores each key in ____tmp_key, and every value must be read
                // as a string. A repeated key overwrites the earlier one: {"a":"x","a":"y"} ends
                // with a mapped to y. These keys use the default comparer, unlike _propertyMap, so
                // "A" and "a" become two entries.
                while (reader.MoveToNextProperty(ref overChar, ref ____tmp_key, false))
                {
                    ____tmp_value1[____tmp_key] = global::Uno.Serialization.Json.JsonReaderExtension.ReadString(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
                }
                entity.Preferences = ____tmp_value1.ToImmutable();
            }
        }
        private void ReadProgressValue(global::LearnEnglish.Client.SavedProfileData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // OpenCollection classifies the value. A bare item becomes a one-element list, and an
            // array is read item by item. Any other result matches no case and leaves Progress
            // unassigned. For example, "progress":{…} gives Count 1, [{…},{…}] gives Count 2, and
            // [] gives an empty list.
            switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
            {
                case global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem:
                {
                    var ____tmp_value1 = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Business.ProgressItem>();
                    global::LearnEnglish.Business.ProgressItem ____tmp_item;
                    // For a bare item, OpenCollection has already consumed the item's first
                    // character and returned it in overChar. That is why overChar.Value is passed
                    // here instead of reading a new character.
                    ____tmp_item = global::Umbrella.Modules.Serialization.LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
                    ____tmp_value1.Add(____tmp_item);
                    entity.Progress = ____tmp_value1.ToImmutable();
                    break;
                }
                case global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Collection:
                {
                    var ____tmp_value2 = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Business.ProgressItem>();
                    global::LearnEnglish.Business.ProgressItem ____tmp_item;
                    while (reader.MoveToNextCollectionItem(ref overChar))
                    {
                        // After MoveToNextCollectionItem, overChar may already hold the item's
                        // first character. A new non-whitespace character is read only when
                        // overChar is null.
                        ____tmp_item = global::Umbrella.Modules.Serialization.LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
                        ____tmp_value2.Add(____tmp_item);
                    }
                    entity.Progress = ____tmp_value2.ToImmutable();
                    break;
                }
            }
        }
        protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.SavedProfileData.Builder entity)
        {
            // A null builder is written as a JSON null.
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }
            using (var ____tmp_object0 = writer.OpenObject())
            {
                // Invariant formatting keeps the text readable by ReadTimestampValue regardless of
                // culture.
                var ____tmp_value1 = entity.Timestamp.ToString(System.Globalization.CultureInfo.InvariantCulture);
                if (____tmp_value1 != null)
                {
                    ____tmp_object0.WritePropertyName(@"Timestamp");
                    (writer).WriteStringValue(____tmp_value1);
                }
                global::System.Collections.Immutable.ImmutableDictionary<string, string> ____tmp_value2 = entity.Preferences;
                if (____tmp_value2 != null)
                {
                    // The dictionary is written by hand: '{', then the first entry, then ','
                    // before each further entry, then '}'. An empty dictionary gives {}. Entries
                    // appear in ImmutableDictionary enumeration order, which is not insertion
                    // order.
                    ____tmp_object0.WritePropertyName(@"preferences");
                    {
                        (writer).Write('{');
                        global::System.Collections.Immutable.ImmutableDictionary<string, string>.Enumerator ____tmp_enumerator1 = ____tmp_value2.GetEnumerator();
                        if (____tmp_enumerator1.MoveNext())
                        {
                            (writer).WritePropertyName(____tmp_enumerator1.Current.Key);
                            (writer).WriteStringValue(____tmp_enumerator1.Current.Value);
                            while (____tmp_enumerator1.MoveNext())
                            {
                                (writer).Write(',');
                                (writer).WritePropertyName(____tmp_enumerator1.Current.Key);
                                (writer).WriteStringValue(____tmp_enumerator1.Current.Value);
                            }
                        }
                        (writer).Write('}');
                    }
                }
                global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem> ____tmp_value3 = entity.Progress;
                if (____tmp_value3 != null)
                {
                    // The array uses the same comma pattern. A null item is written as null rather
                    // than skipped, so the array has exactly Progress.Count elements, and an empty
                    // list gives [].
                    ____tmp_object0.WritePropertyName(@"progress");
                    {
                        (writer).Write('[');
                        global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>.Enumerator ____tmp_enumerator1 = ____tmp_value3.GetEnumerator();
                        if (____tmp_enumerator1.MoveNext())
                        {
                            global::LearnEnglish.Business.ProgressItem ____tmp_item = ____tmp_enumerator1.Current;
                            if (____tmp_item == null)
                            {
                                writer.WriteNullValue();
                            }
                            else
                            {
                                global::Umbrella.Modules.Serialization.LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance.Serialize(writer, ____tmp_item);
                            }
                            while (____tmp_enumerator1.MoveNext())
                            {
                                (writer).Write(',');
                                global::LearnEnglish.Business.ProgressItem ____tmp_item2 = ____tmp_enumerator1.Current;
                                if (____tmp_item2 == null)
                                {
                                    writer.WriteNullValue();
                                }
                                else
                                {
                                    global::Umbrella.Modules.Serialization.LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance.Serialize(writer, ____tmp_item2);
                                }
                            }
                        }
                        (writer).Write(']');
                    }
                }
            }
        }
    }
}
