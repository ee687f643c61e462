/*
 * Registers intents as active commands on a view-model builder, keyed by the intent's name. The
 * caller's optional error callback is wrapped so that failures are also passed to the owning view
 * model's log-and-display routine under that same key. The two public overloads differ only in
 * whether the intent takes a parameter.
 */
using System;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Intents;
using velneNex.Umbrella.Presentation.Light;
using Umbrella.Modules.ViewModel;
using Uno;
using Uno.Extensions.Logging;

namespace LearnEnglish.Presentation
{
	public static class ActiveCommandsViewModelBuilderExtensions
	{
		public static IActiveCommandsViewModelBuilder AttachWithDefaultErrors<TParameter, TResult>(this IActiveCommandsViewModelBuilder builder, Intent<TParameter, TResult> intent, ActionAsync<Option<TResult>> onSuccess = null, ActionAsync<Exception> onError = null)
		{
			// The cast to the interface gives access to Name, which serves as both the command's
			// resource key and the error's resource key.
			var abstractIntent = ((IIntent<TParameter, TResult>)intent);
			var errorHandler = GetErrorHandler(builder, onError, abstractIntent.Name);

			return builder
				.Attach(
					resourceKey: abstractIntent.Name,
					intent: intent,
					onSuccess: onSuccess,
					onError: errorHandler
				);
		}

		public static IActiveCommandsViewModelBuilder AttachWithDefaultErrors<TResult>(this IActiveCommandsViewModelBuilder builder, Intent<TResult> intent, ActionAsync<Option<TResult>> onSuccess = null, ActionAsync<Exception> onError = null)
		{
			var abstractIntent = ((IIntent<TResult>)intent);
			var errorHandler = GetErrorHandler(builder, onError, abstractIntent.Name);

			return builder
				.Attach(
					resourceKey: abstractIntent.Name,
					intent: intent,
					onSuccess: onSuccess,
					onError: errorHandler
				);
		}

		private static ActionAsync<Exception> GetErrorHandler(IActiveCommandsViewModelBuilder builder, ActionAsync<Exception> onError, string resourceKey)
		{
			// Any handler the caller supplies runs first and the default logging and display runs
			// after it; when onError is null, only the default runs.
			return async (ct, ex) =>
				   {
					   if (onError != null)
					   {
						   await onError(ct, ex);
					   }

					   await builder.ParentBuilder.Owner
									.LogAndDisplayError(
										ct,
										ex, 
										resourceKey: resourceKey
									);
				   };
		}
	}
}
