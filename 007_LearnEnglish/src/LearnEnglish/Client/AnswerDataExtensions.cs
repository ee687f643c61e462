/*
 * Adds fluent editing entry points to AnswerData and Option<AnswerData> for six properties, with
 * the same four-overload shape per property. Each overload applies a value or a selector to a
 * Builder, made either by the AnswerData.Builder constructor from an entity or by
 * Builder.FromOption from an Option. Each call returns that Builder for further chained edits.
 */
using System;
using System.Collections.Immutable;
using Uno;
using Uno.Equality;

#pragma warning disable 108 // new keyword hiding

namespace LearnEnglish.Client
{
    /// <summary>
    /// Holds no state; every entity overload constructs its own Builder.
    /// </summary>
    public static class AnswerDataExtensions
    {
        // Property Id
    
        public static AnswerData.Builder WithId(this AnswerData entity, string value)
        {
            // Separate calls on the same entity do not combine, because each starts a new Builder;
            // chain WithId(...).WithIsCorrect(...) on the returned Builder instead.
            return new AnswerData.Builder(entity).WithId(value);
        }
    
        public static AnswerData.Builder WithId(this AnswerData entity, Func<string, string> valueSelector)
        {
            // The selector is forwarded as is to the Builder's WithId overload taking Func<string,
            // string>.
            return new AnswerData.Builder(entity).WithId(valueSelector);
        }
    
        public static AnswerData.Builder WithId(this Option<AnswerData> optionEntity, string value)
        {
            // Option source: Builder.FromOption takes the Option, then WithId applies the value.
            return AnswerData.Builder.FromOption(optionEntity).WithId(value);
        }
    
    
        
        public static AnswerData.Builder WithId(this Option<AnswerData> optionEntity, Func<string, string> valueSelector)
        {
            return AnswerData.Builder.FromOption(optionEntity).WithId(valueSelector);
        }
        
        
        
        // Property Version
    
        public static AnswerData.Builder WithVersion(this AnswerData entity, int value)
        {
            // Version is passed as an int with no range check here.
            return new AnswerData.Builder(entity).WithVersion(value);
        }
    
        public static AnswerData.Builder WithVersion(this AnswerData entity, Func<int, int> valueSelector)
        {
            return new AnswerData.Builder(entity).WithVersion(valueSelector);
        }
    
        public static AnswerData.Builder WithVersion(this Option<AnswerData> optionEntity, int value)
        {
            return AnswerData.Builder.FromOption(optionEntity).WithVersion(value);
        }
    
    
        
        public static AnswerData.Builder WithVersion(this Option<AnswerData> optionEntity, Func<int, int> valueSelector)
        {
            // Selector over an Option, such as v => v + 1, forwarded to the Func<int, int>
            // overload of WithVersion.
            return AnswerData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
        }
        
        
        
        // Property IsCorrect
    
        public static AnswerData.Builder WithIsCorrect(this AnswerData entity, bool value)
        {
            // IsCorrect takes a bool; the selector form below takes a function such as c => !c.
            return new AnswerData.Builder(entity).WithIsCorrect(value);
        }
    
        public static AnswerData.Builder WithIsCorrect(this AnswerData entity, Func<bool, bool> valueSelector)
        {
            return new AnswerData.Builder(entity).WithIsCorrect(valueSelector);
        }
    
        public static AnswerData.Builder WithIsCorrect(this Option<AnswerData> optionEntity, bool value)
        {
            return AnswerData.Builder.FromOption(optionEntity).WithIsCorrect(value);
        }
    
    
        
        public static AnswerData.Builder WithIsCorrect(this Option<AnswerData> optionEntity, Func<bool, bool> valueSelector)
        {
            // Option source combined with a selector for IsCorrect.
            return AnswerData.Builder.FromOption(optionEntity).WithIsCorrect(valueSelector);
        }
        
        
        
        // Property FeedbackContentHtml
    
        public static AnswerData.Builder WithFeedbackContentHtml(this AnswerData entity, string value)
        {
            // Feedback HTML is forwarded as an unprocessed string.
            return new AnswerData.Builder(entity).WithFeedbackContentHtml(value);
        }
    
        public static AnswerData.Builder WithFeedbackContentHtml(this AnswerData entity, Func<string, string> valueSelector)
        {
            return new AnswerData.Builder(entity).WithFeedbackContentHtml(valueSelector);
        }
    
        public static AnswerData.Builder WithFeedbackContentHtml(this Option<AnswerData> optionEntity, string value)
        {
            // Option variant for FeedbackContentHtml through FromOption.
            return AnswerData.Builder.FromOption(optionEntity).WithFeedbackContentHtml(value);
        }
    
    
        
        public static AnswerData.Builder WithFeedbackContentHtml(this Option<AnswerData> optionEntity, Func<string, string> valueSelector)
        {
            return AnswerData.Builder.FromOption(optionEntity).WithFeedbackContentHtml(valueSelector);
        }
        
        
        
        // Property FeedbackTitle
    
        public static AnswerData.Builder WithFeedbackTitle(this AnswerData entity, string value)
        {
            // FeedbackTitle uses the same string pattern as FeedbackContentHtml.
            return new AnswerData.Builder(entity).WithFeedbackTitle(value);
        }
    
        public static AnswerData.Builder WithFeedbackTitle(this AnswerData entity, Func<string, string> valueSelector)
        {
            return new AnswerData.Builder(entity).WithFeedbackTitle(valueSelector);
        }
    
        public static AnswerData.Builder WithFeedbackTitle(this Option<AnswerData> optionEntity, string value)
        {
            // Option source with a fixed feedback title.
            return AnswerData.Builder.FromOption(optionEntity).WithFeedbackTitle(value);
        }
    
    
        
        public static AnswerData.Builder WithFeedbackTitle(this Option<AnswerData> optionEntity, Func<string, string> valueSelector)
        {
            return AnswerData.Builder.FromOption(optionEntity).WithFeedbackTitle(valueSelector);
        }
        
        
        
        // Property AnswerHtml
    
        public static AnswerData.Builder WithAnswerHtml(this AnswerData entity, string value)
        {
            // Answer HTML is passed straight to WithAnswerHtml; no encoding or validation happens
            // here.
            return new AnswerData.Builder(entity).WithAnswerHtml(value);
        }
    
        public static AnswerData.Builder WithAnswerHtml(this AnswerData entity, Func<string, string> valueSelector)
        {
            // Selector variant for AnswerHtml, forwarded unchanged.
            return new AnswerData.Builder(entity).WithAnswerHtml(valueSelector);
        }
    
        public static AnswerData.Builder WithAnswerHtml(this Option<AnswerData> optionEntity, string value)
        {
            return AnswerData.Builder.FromOption(optionEntity).WithAnswerHtml(value);
        }
    
    
        
        public static AnswerData.Builder WithAnswerHtml(this Option<AnswerData> optionEntity, Func<string, string> valueSelector)
        {
            // Last overload; it adds no behavior beyond FromOption and the Builder's
            // WithAnswerHtml.
            return AnswerData.Builder.FromOption(optionEntity).WithAnswerHtml(valueSelector);
        }
        
    }
}
