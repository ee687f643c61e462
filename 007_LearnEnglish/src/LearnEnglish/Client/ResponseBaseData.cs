/*
 * Base for responses that count as failed when Error holds any non-whitespace text.
 */
namespace LearnEnglish.Client
{
    public abstract class ResponseBaseData
    {
        public string Error { get; set; }
        public bool IsError => !string.IsNullOrWhiteSpace(Error);
        public bool IsSuccess => !IsError;
    }
}
