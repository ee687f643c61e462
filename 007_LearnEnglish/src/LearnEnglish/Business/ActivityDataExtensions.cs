/*
 * Flattens an activity's card collections into one array of card ids; a missing collection counts
 * as empty and a missing activity yields null.
 */
using System.Linq;
using LearnEnglish.Client;

namespace LearnEnglish.Business
{
    public static class ActivityDataExtensions
    {
        public static string[] GetIds(this ActivityData activity)
        {
            if (activity == null)
            {
                return null;
            }

            var mcIds = activity.MultipleChoiceCards?.Select(c => c.Id) ?? new string[0];
            var aeIds = activity.ListeningCards?.Select(c => c.Id) ?? new string[0];
            var ndIds = activity.EvaluationMatrixCards?.Select(c=> c.Id) ?? new string[0];

            // Ids come out listening first, then evaluation matrix, then multiple choice.
            return aeIds.Concat(ndIds).Concat(mcIds).ToArray(); 
        }
    }
}
