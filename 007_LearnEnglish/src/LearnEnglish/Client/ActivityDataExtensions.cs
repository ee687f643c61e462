/*
 * Adds fluent editing entry points to ActivityData and Option<ActivityData>; each method starts an
 * ActivityData.Builder and forwards to the Builder's With method of the same name. Each of
 * fourteen properties gets four overloads, crossing a plain value or a selector function with a
 * source that is either an entity or an Option. Entity sources go through the Builder constructor,
 * and Option sources go through Builder.FromOption. Every call returns a Builder, so further edits
 * chain on it rather than on the entity.
 */
using System;
using System.Collections.Immutable;
using Uno;
using Uno.Equality;

#pragma warning disable 108 // new keyword hiding

namespace LearnEnglish.Client
{
    /// <summary>
    /// Holds no state; each entity overload allocates a new Builder.
    /// </summary>
    public static class ActivityDataExtensions
    {
        // Property Id
    
        public static ActivityData.Builder WithId(this ActivityData entity, string value)
        {
            // Each call makes a new Builder, so calling WithId and then WithTitle separately on
            // the same entity gives two builders that each carry one change; chain on the returned
            // Builder to combine them.
            return new ActivityData.Builder(entity).WithId(value);
        }
    
        /// <summary>
        /// The selector form passes the function through unchanged; when it runs and with what
        /// input is decided by the Builder's WithId.
        /// </summary>
        public static ActivityData.Builder WithId(this ActivityData entity, Func<string, string> valueSelector)
        {
            return new ActivityData.Builder(entity).WithId(valueSelector);
        }
    
        /// <summary>
        /// Option sources are handed to Builder.FromOption instead of the constructor, so these
        /// overloads accept an empty Option as well as one holding a value.
        /// </summary>
        public static ActivityData.Builder WithId(this Option<ActivityData> optionEntity, string value)
        {
            // Plain value on an Option source: FromOption builds the Builder, then WithId sets the
            // value.
            return ActivityData.Builder.FromOption(optionEntity).WithId(value);
        }
    
    
        
        /// <summary>
        /// Selector over an Option: FromOption runs first, then the Builder's selector overload.
        /// </summary>
        public static ActivityData.Builder WithId(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithId(valueSelector);
        }
        
        
        
        // Property Version
    
        public static ActivityData.Builder WithVersion(this ActivityData entity, int value)
        {
            // Version is an int, so the plain form takes the value directly; as with Id, a fresh
            // Builder per call means separate calls do not accumulate.
            return new ActivityData.Builder(entity).WithVersion(value);
        }
    
        public static ActivityData.Builder WithVersion(this ActivityData entity, Func<int, int> valueSelector)
        {
            return new ActivityData.Builder(entity).WithVersion(valueSelector);
        }
    
        public static ActivityData.Builder WithVersion(this Option<ActivityData> optionEntity, int value)
        {
            // An Option source with a fixed version: FromOption, then WithVersion.
            return ActivityData.Builder.FromOption(optionEntity).WithVersion(value);
        }
    
    
        
        /// <summary>
        /// Func&lt;int, int&gt; lets a caller pass a transformation such as v =&gt; v + 1 rather
        /// than a fixed number.
        /// </summary>
        public static ActivityData.Builder WithVersion(this Option<ActivityData> optionEntity, Func<int, int> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
        }
        
        
        
        // Property Type
    
        public static ActivityData.Builder WithType(this ActivityData entity, string value)
        {
            // Same four-way pattern for Type; the string passes to WithType as given, null
            // included.
            return new ActivityData.Builder(entity).WithType(value);
        }
    
        public static ActivityData.Builder WithType(this ActivityData entity, Func<string, string> valueSelector)
        {
            // Selector for Type; the Func<string, string> signature fixes both its input and its
            // result to string.
            return new ActivityData.Builder(entity).WithType(valueSelector);
        }
    
        public static ActivityData.Builder WithType(this Option<ActivityData> optionEntity, string value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithType(value);
        }
    
    
        
        public static ActivityData.Builder WithType(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithType(valueSelector);
        }
        
        
        
        // Property Title
    
        public static ActivityData.Builder WithTitle(this ActivityData entity, string value)
        {
            // Nothing is validated here; a null, an empty or any other string is forwarded to the
            // Builder's WithTitle.
            return new ActivityData.Builder(entity).WithTitle(value);
        }
    
        public static ActivityData.Builder WithTitle(this ActivityData entity, Func<string, string> valueSelector)
        {
            // Selector overload for Title, taking a function such as t => t?.Trim().
            return new ActivityData.Builder(entity).WithTitle(valueSelector);
        }
    
        public static ActivityData.Builder WithTitle(this Option<ActivityData> optionEntity, string value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithTitle(value);
        }
    
    
        
        /// <summary>
        /// The Option overloads return a Builder, not an Option; converting back is left to the
        /// caller.
        /// </summary>
        public static ActivityData.Builder WithTitle(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithTitle(valueSelector);
        }
        
        
        
        // Property ContentHtml
    
        public static ActivityData.Builder WithContentHtml(this ActivityData entity, string value)
        {
            // The HTML string is forwarded as text; these helpers neither parse nor encode it.
            return new ActivityData.Builder(entity).WithContentHtml(value);
        }
    
        public static ActivityData.Builder WithContentHtml(this ActivityData entity, Func<string, string> valueSelector)
        {
            // Selector variant for ContentHtml, forwarded to the Builder unchanged.
            return new ActivityData.Builder(entity).WithContentHtml(valueSelector);
        }
    
        public static ActivityData.Builder WithContentHtml(this Option<ActivityData> optionEntity, string value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithContentHtml(value);
        }
    
    
        
        public static ActivityData.Builder WithContentHtml(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithContentHtml(valueSelector);
        }
        
        
        
        // Property ContentTitleHtml
    
        public static ActivityData.Builder WithContentTitleHtml(this ActivityData entity, string value)
        {
            // Same shape as WithContentHtml, targeting the ContentTitleHtml property.
            return new ActivityData.Builder(entity).WithContentTitleHtml(value);
        }
    
        public static ActivityData.Builder WithContentTitleHtml(this ActivityData entity, Func<string, string> valueSelector)
        {
            return new ActivityData.Builder(entity).WithContentTitleHtml(valueSelector);
        }
    
        public static ActivityData.Builder WithContentTitleHtml(this Option<ActivityData> optionEntity, string value)
        {
            // Option variant for ContentTitleHtml through FromOption.
            return ActivityData.Builder.FromOption(optionEntity).WithContentTitleHtml(value);
        }
    
    
        
        public static ActivityData.Builder WithContentTitleHtml(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithContentTitleHtml(valueSelector);
        }
        
        
        
        // Property HeaderImageId
    
        public static ActivityData.Builder WithHeaderImageId(this ActivityData entity, string value)
        {
            // The header image is referenced only by an identifier string, which the helper
            // forwards unchanged.
            return new ActivityData.Builder(entity).WithHeaderImageId(value);
        }
    
        public static ActivityData.Builder WithHeaderImageId(this ActivityData entity, Func<string, string> valueSelector)
        {
            return new ActivityData.Builder(entity).WithHeaderImageId(valueSelector);
        }
    
        public static ActivityData.Builder WithHeaderImageId(this Option<ActivityData> optionEntity, string value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithHeaderImageId(value);
        }
    
    
        
        public static ActivityData.Builder WithHeaderImageId(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithHeaderImageId(valueSelector);
        }
        
        
        
        // Property DirectionLineHtml
    
        public static ActivityData.Builder WithDirectionLineHtml(this ActivityData entity, string value)
        {
            // The three Direction helper groups follow the identical pattern: entity overloads
            // construct a Builder, and Option overloads call FromOption.
            return new ActivityData.Builder(entity).WithDirectionLineHtml(value);
        }
    
        public static ActivityData.Builder WithDirectionLineHtml(this ActivityData entity, Func<string, string> valueSelector)
        {
            return new ActivityData.Builder(entity).WithDirectionLineHtml(valueSelector);
        }
    
        /// <summary>
        /// Option variant for DirectionLineHtml, again going through FromOption.
        /// </summary>
        public static ActivityData.Builder WithDirectionLineHtml(this Option<ActivityData> optionEntity, string value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithDirectionLineHtml(value);
        }
    
    
        
        public static ActivityData.Builder WithDirectionLineHtml(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithDirectionLineHtml(valueSelector);
        }
        
        
        
        // Property DirectionTitle
    
        public static ActivityData.Builder WithDirectionTitle(this ActivityData entity, string value)
        {
            return new ActivityData.Builder(entity).WithDirectionTitle(value);
        }
    
        public static ActivityData.Builder WithDirectionTitle(this ActivityData entity, Func<string, string> valueSelector)
        {
            return new ActivityData.Builder(entity).WithDirectionTitle(valueSelector);
        }
    
        public static ActivityData.Builder WithDirectionTitle(this Option<ActivityData> optionEntity, string value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithDirectionTitle(value);
        }
    
    
        
        public static ActivityData.Builder WithDirectionTitle(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            // Option source combined with a selector for DirectionTitle.
            return ActivityData.Builder.FromOption(optionEntity).WithDirectionTitle(valueSelector);
        }
        
        
        
        // Property DirectionContentHtml
    
        public static ActivityData.Builder WithDirectionContentHtml(this ActivityData entity, string value)
        {
            // DirectionContentHtml is forwarded as raw HTML text, like the other HTML properties.
            return new ActivityData.Builder(entity).WithDirectionContentHtml(value);
        }
    
        public static ActivityData.Builder WithDirectionContentHtml(this ActivityData entity, Func<string, string> valueSelector)
        {
            return new ActivityData.Builder(entity).WithDirectionContentHtml(valueSelector);
        }
    
        public static ActivityData.Builder WithDirectionContentHtml(this Option<ActivityData> optionEntity, string value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithDirectionContentHtml(value);
        }
    
    
        
        public static ActivityData.Builder WithDirectionContentHtml(this Option<ActivityData> optionEntity, Func<string, string> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithDirectionContentHtml(valueSelector);
        }
        
        
        
        // Property MultipleChoiceCards
    
        public static ActivityData.Builder WithMultipleChoiceCards(this ActivityData entity, ImmutableList<MultipleChoiceCardData> value)
        {
            // List properties take an ImmutableList, and the Builder receives the caller's list
            // instance; no copy is made here.
            return new ActivityData.Builder(entity).WithMultipleChoiceCards(value);
        }
    
        public static ActivityData.Builder WithMultipleChoiceCards(this ActivityData entity, Func<ImmutableList<MultipleChoiceCardData>, ImmutableList<MultipleChoiceCardData>> valueSelector)
        {
            // With a list, the selector form suits edits such as cards => cards.Add(card), which
            // return a new ImmutableList instead of changing the old one.
            return new ActivityData.Builder(entity).WithMultipleChoiceCards(valueSelector);
        }
    
        public static ActivityData.Builder WithMultipleChoiceCards(this Option<ActivityData> optionEntity, ImmutableList<MultipleChoiceCardData> value)
        {
            // Option source with a list value; the list passes unchanged to the Builder that
            // FromOption produced.
            return ActivityData.Builder.FromOption(optionEntity).WithMultipleChoiceCards(value);
        }
    
    
        
        public static ActivityData.Builder WithMultipleChoiceCards(this Option<ActivityData> optionEntity, Func<ImmutableList<MultipleChoiceCardData>, ImmutableList<MultipleChoiceCardData>> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithMultipleChoiceCards(valueSelector);
        }
        
        
        
        // Property EvaluationMatrixCards
    
        public static ActivityData.Builder WithEvaluationMatrixCards(this ActivityData entity, ImmutableList<EvaluationMatrixCardData> value)
        {
            // Evaluation matrix cards follow the same list pattern as the multiple choice cards
            // above.
            return new ActivityData.Builder(entity).WithEvaluationMatrixCards(value);
        }
    
        public static ActivityData.Builder WithEvaluationMatrixCards(this ActivityData entity, Func<ImmutableList<EvaluationMatrixCardData>, ImmutableList<EvaluationMatrixCardData>> valueSelector)
        {
            return new ActivityData.Builder(entity).WithEvaluationMatrixCards(valueSelector);
        }
    
        public static ActivityData.Builder WithEvaluationMatrixCards(this Option<ActivityData> optionEntity, ImmutableList<EvaluationMatrixCardData> value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithEvaluationMatrixCards(value);
        }
    
    
        
        public static ActivityData.Builder WithEvaluationMatrixCards(this Option<ActivityData> optionEntity, Func<ImmutableList<EvaluationMatrixCardData>, ImmutableList<EvaluationMatrixCardData>> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithEvaluationMatrixCards(valueSelector);
        }
        
        
        
        // Property ListeningCards
    
        public static ActivityData.Builder WithListeningCards(this ActivityData entity, ImmutableList<AudioListeningCardData> value)
        {
            // Listening cards are typed as AudioListeningCardData lists; everything else matches
            // the other list helpers.
            return new ActivityData.Builder(entity).WithListeningCards(value);
        }
    
        public static ActivityData.Builder WithListeningCards(this ActivityData entity, Func<ImmutableList<AudioListeningCardData>, ImmutableList<AudioListeningCardData>> valueSelector)
        {
            return new ActivityData.Builder(entity).WithListeningCards(valueSelector);
        }
    
        public static ActivityData.Builder WithListeningCards(this Option<ActivityData> optionEntity, ImmutableList<AudioListeningCardData> value)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithListeningCards(value);
        }
    
    
        
        public static ActivityData.Builder WithListeningCards(this Option<ActivityData> optionEntity, Func<ImmutableList<AudioListeningCardData>, ImmutableList<AudioListeningCardData>> valueSelector)
        {
            return ActivityData.Builder.FromOption(optionEntity).WithListeningCards(valueSelector);
        }
        
        
        
        // Property Items
    
        public static ActivityData.Builder WithItems(this ActivityData entity, ImmutableList<OrderingItemData> value)
        {
            // Items holds OrderingItemData; because an ImmutableList cannot change in place, a new
            // order means passing a whole new list or a selector that returns one.
            return new ActivityData.Builder(entity).WithItems(value);
        }
    
        public static ActivityData.Builder WithItems(this ActivityData entity, Func<ImmutableList<OrderingItemData>, ImmutableList<OrderingItemData>> valueSelector)
        {
            return new ActivityData.Builder(entity).WithItems(valueSelector);
        }
    
        public static ActivityData.Builder WithItems(this Option<ActivityData> optionEntity, ImmutableList<OrderingItemData> value)
        {
            // Option source with a plain list for Items.
            return ActivityData.Builder.FromOption(optionEntity).WithItems(value);
        }
    
    
        
        public static ActivityData.Builder WithItems(this Option<ActivityData> optionEntity, Func<ImmutableList<OrderingItemData>, ImmutableList<OrderingItemData>> valueSelector)
        {
            // Final Option overload; like every method here, it ends in a Builder call and adds no
            // behavior of its own.
            return ActivityData.Builder.FromOption(optionEntity).WithItems(valueSelector);
        }
        
    }
}
