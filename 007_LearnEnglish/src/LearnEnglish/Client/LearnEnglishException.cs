/*
 * Base exception with only a parameterless constructor, extended by the server-error exception.
 */
using System;

namespace LearnEnglish.Client
{
	public class LearnEnglishException : Exception
	{
		public LearnEnglishException()
		{
		}
	}
}
