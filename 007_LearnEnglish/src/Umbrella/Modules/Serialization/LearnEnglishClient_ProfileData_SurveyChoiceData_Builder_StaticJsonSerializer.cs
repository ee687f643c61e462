/*
 * Reads and writes JSON for two builder types: one holding profile data and one holding a survey
 * choice. Each serializer is reached through its static Instance. ReadProperty turns a property
 * name into an index with a case-insensitive map and dispatches to one Read…Value method that sets
 * one builder member. SerializeCore writes the builder as one JSON object. The profile serializer
 * handles a string-to-string preferences object and a list of progress items, passing each item to
 * the ProgressItem serializer in both directions. Null reference members are left out when
 * writing, and unknown names are skipped when reading.
 */
using Uno.Extensions;
namespace Umbrella.Modules.Serialization
{
    /// <summary>
    /// Serializer for ProfileData.Builder. Its preferences and progress handling is the same as in
    /// the saved-profile serializer, but it has no timestamp.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "StaticSerializerGenerator", "0.0.0.0" )]
    public sealed class LearnEnglishClient_ProfileData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.ProfileData.Builder>
    {
        public LearnEnglishClient_ProfileData_Builder_StaticJsonSerializer() : base(false)
        {
        }
        /// <summary>
        /// Null until Instance is first read; the created serializer is then kept and returned on
        /// every later read.
        /// </summary>
        private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ProfileData.Builder> _instance = null;
        public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ProfileData.Builder> Instance
        {
            get
            {
                return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_ProfileData_Builder_StaticJsonSerializer());
            }
        }
        /// <summary>
        /// Matching ignores case, so "preferences" and "Preferences" both give 0. Any other name is
        /// absent and yields -1 in ReadProperty.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(2, global::System.StringComparer.OrdinalIgnoreCase)
        {
            ["PREFERENCES"] = 0,
            ["PROGRESS"] = 1
        };
        protected override void ReadProperty(global::LearnEnglish.Client.ProfileData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // Unknown names give -1, and their values are skipped in the default branch without
            // changing the builder.
            switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
            {
                case 0:
                    ReadPreferencesValue(entity, reader, out overChar);
                    break;
                case 1:
                    ReadProgressValue(entity, reader, out overChar);
                    break;
                default:
                {
                    reader.SkipItem(out overChar);
                    break;
                }
            }
        }
        private void ReadPreferencesValue(global::LearnEnglish.Client.ProfileData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // When OpenObject returns false, Preferences is not assigned and keeps the builder's
            // current value.
            if (reader.OpenObject(reader.ReadNonWhiteSpaceChar(), out overChar))
            {
                var ____tmp_value1 = global::System.Collections.Immutable.ImmutableDictionary.CreateBuilder<string, string>();
                string ____tmp_key = null;
                // Each key arrives in ____tmp_key. A repeated key overwrites the earlier one, so
                // the last value wins. Keys here are case-sensitive, unlike _propertyMap.
                while (reader.MoveToNextProperty(ref overChar, ref ____tmp_key, false))
                {
                    ____tmp_value1[____tmp_key] = global::Uno.Serialization.Json.JsonReaderExtension.ReadString(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
                }
                entity.Preferences = ____tmp_value1.ToImmutable();
            }
        }
        private void ReadProgressValue(global::LearnEnglish.Client.ProfileData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // A bare item is wrapped as a one-element list, and an array is read item by item. Any
            // other OpenCollection result matches no case and leaves Progress unassigned.
            switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
            {
                case global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem:
                {
                    var ____tmp_value1 = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Business.ProgressItem>();
                    global::LearnEnglish.Business.ProgressItem ____tmp_item;
                    // OpenCollection has already consumed the bare item's first character and
                    // returned it in overChar, so that character starts the nested Deserialize.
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
                        // A new non-whitespace character is read only when
                        // MoveToNextCollectionItem did not already leave the item's first
                        // character in overChar.
                        ____tmp_item = global::Umbrella.Modules.Serialization.LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
                        ____tmp_value2.Add(____tmp_item);
                    }
                    entity.Progress = ____tmp_value2.ToImmutable();
                    break;
                }
            }
        }
        protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.ProfileData.Builder entity)
        {
            // A null builder is written as a JSON null rather than an empty object.
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }
            using (var ____tmp_object0 = writer.OpenObject())
            {
                global::System.Collections.Immutable.ImmutableDictionary<string, string> ____tmp_value1 = entity.Preferences;
                if (____tmp_value1 != null)
                {
                    // The dictionary is written as '{', then entries separated by ',', then '}'.
                    // An empty dictionary gives {}. Entry order follows ImmutableDictionary
                    // enumeration.
                    ____tmp_object0.WritePropertyName(@"preferences");
                    {
                        (writer).Write('{');
                        global::System.Collections.Immutable.ImmutableDictionary<string, string>.Enumerator ____tmp_enumerator1 = ____tmp_value1.GetEnumerator();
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
                global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem> ____tmp_value2 = entity.Progress;
                if (____tmp_value2 != null)
                {
                    // A null item is written as null rather than skipped, so the array has exactly
                    // Progress.Count elements. An empty list gives [].
                    ____tmp_object0.WritePropertyName(@"progress");
                    {
                        (writer).Write('[');
                        global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>.Enumerator ____tmp_enumerator1 = ____tmp_value2.GetEnumerator();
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
    /// <summary>
    /// Serializer for SurveyChoiceData.Builder, with string members Id, Value and Label and an
    /// integer Version. Names are written in PascalCase and read back case-insensitively.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "StaticSerializerGenerator", "0.0.0.0" )]
    public sealed class LearnEnglishClient_SurveyChoiceData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.SurveyChoiceData.Builder>
    {
        public LearnEnglishClient_SurveyChoiceData_Builder_StaticJsonSerializer() : base(false)
        {
        }
        private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.SurveyChoiceData.Builder> _instance = null;
        public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.SurveyChoiceData.Builder> Instance
        {
            get
            {
                return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_SurveyChoiceData_Builder_StaticJsonSerializer());
            }
        }
        /// <summary>
        /// There are four entries; "id", "Id" and "ID" all map to 0.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(4, global::System.StringComparer.OrdinalIgnoreCase)
        {
            ["ID"] = 0,
            ["VERSION"] = 1,
            ["VALUE"] = 2,
            ["LABEL"] = 3
        };
        protected override void ReadProperty(global::LearnEnglish.Client.SurveyChoiceData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
            {
                case 0:
                    ReadIdValue(entity, reader, out overChar);
                    break;
                case 1:
                    ReadVersionValue(entity, reader, out overChar);
                    break;
                case 2:
                    ReadValueValue(entity, reader, out overChar);
                    break;
                case 3:
                    ReadLabelValue(entity, reader, out overChar);
                    break;
                default:
                {
                    // A property name outside the map is skipped without touching the builder.
                    reader.SkipItem(out overChar);
                    break;
                }
            }
        }
        private void ReadIdValue(global::LearnEnglish.Client.SurveyChoiceData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.Id = global::Uno.Serialization.Json.JsonReaderExtension.ReadString(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }
        private void ReadVersionValue(global::LearnEnglish.Client.SurveyChoiceData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            // ReadInteger parses the JSON number; SerializeCore writes it back through a long
            // cast.
            entity.Version = global::Uno.Serialization.Json.JsonReaderExtension.ReadInteger(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }
        private void ReadValueValue(global::LearnEnglish.Client.SurveyChoiceData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.Value = global::Uno.Serialization.Json.JsonReaderExtension.ReadString(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }
        private void ReadLabelValue(global::LearnEnglish.Client.SurveyChoiceData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
        {
            entity.Label = global::Uno.Serialization.Json.JsonReaderExtension.ReadString(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
        }
        protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.SurveyChoiceData.Builder entity)
        {
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }
            using (var ____tmp_object0 = writer.OpenObject())
            {
                // Id is written only when it is not null. When it is left out, reading the output
                // does not assign Id.
                string ____tmp_value1 = entity.Id;
                if (____tmp_value1 != null)
                {
                    ____tmp_object0.WritePropertyName(@"Id");
                    (writer).WriteStringValue(____tmp_value1);
                }
                // Version is written without a check, so it is always present. Version 3, for
                // example, is written as "Version":3.
                ____tmp_object0.WritePropertyName(@"Version");
                writer.Write((long)entity.Version);
                // Value is left out when null, like Id.
                string ____tmp_value3 = entity.Value;
                if (____tmp_value3 != null)
                {
                    ____tmp_object0.WritePropertyName(@"Value");
                    (writer).WriteStringValue(____tmp_value3);
                }
                // Label is left out when null, like Id and Value.
                string ____tmp_value4 = entity.Label;
                if (____tmp_value4 != null)
                {
                    ____tmp_object0.WritePropertyName(@"Label");
                    (writer).WriteStringValue(____tmp_value4);
                }
            }
        }
    }
}
