/*
 * Provides WithEmail for EmailData and for Uno.Option<EmailData>. Each overload creates a new
 * EmailData.Builder, from the entity through its constructor or from the option through
 * Builder.FromOption. It sets the email from a value or a string selector and returns the builder.
 */
using Uno.Immutables;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	public static class EmailDataExtensions
	{
		#region email
			
		public static global::LearnEnglish.Client.EmailData.Builder WithEmail(this global::LearnEnglish.Client.EmailData entity, string value) =>
			new global::LearnEnglish.Client.EmailData.Builder(entity).WithEmail(value);
		public static global::LearnEnglish.Client.EmailData.Builder WithEmail(this global::LearnEnglish.Client.EmailData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.EmailData.Builder(entity).WithEmail(valueSelector);

		/// <summary>
		/// The address is forwarded without any format check, so validation, if any, must happen
		/// elsewhere.
		/// </summary>
		public static global::LearnEnglish.Client.EmailData.Builder WithEmail(this Uno.Option<global::LearnEnglish.Client.EmailData> optionEntity, string value) =>
			global::LearnEnglish.Client.EmailData.Builder.FromOption(optionEntity).WithEmail(value);
		public static global::LearnEnglish.Client.EmailData.Builder WithEmail(this Uno.Option<global::LearnEnglish.Client.EmailData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.EmailData.Builder.FromOption(optionEntity).WithEmail(valueSelector);
		#endregion
	}
}
