/*
 * Pairs a string key with its lesson data, both fixed at construction.
 */
using LearnEnglish.Client;

namespace LearnEnglish.Presentation
{
	public class LessonKey
	{
		public string Key { get; private set; }
		public LessonData Lesson { get; private set; }

		public LessonKey(string key, LessonData lesson)
		{
			Key = key;
			Lesson = lesson;
		}
	}
}
