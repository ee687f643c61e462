using System;
using System.Reactive;
using System.Runtime.CompilerServices;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Feeds.Commands;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class ActiveCommandsIntentExtensions
	{
		/// <summary>
		/// Exposes the intent as a command named after it: executing it sends the command parameter
		/// to the intent and completes when the intent's execution has propagated; onSuccess receives
		/// the result. The command and its errors go by the intent's name; resourceKey is taken for
		/// callers that also name the command's texts, and not read here.
		/// </summary>
		public static IActiveCommandsViewModelBuilder Attach<TResult>(
			this IActiveCommandsViewModelBuilder builder,
			Intent<TResult> intent,
			ActionAsync<Option<TResult>> onSuccess = null,
			ActionAsync<Exception> onError = null,
			string resourceKey = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = 0)
			=> builder.Attach(
				intent.Name,
				() => FeedToActiveCommandAdapter<Unit>.Create(intent, fileName, lineNumber, onExecutedWithResult: OnSuccess(onSuccess)),
				onError);

		public static IActiveCommandsViewModelBuilder Attach<TParam, TResult>(
			this IActiveCommandsViewModelBuilder builder,
			Intent<TParam, TResult> intent,
			ActionAsync<Option<TResult>> onSuccess = null,
			ActionAsync<Exception> onError = null,
			string resourceKey = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = 0)
			=> builder.Attach(
				intent.Name,
				() => FeedToActiveCommandAdapter<TParam>.Create(intent, fileName, lineNumber, onExecutedWithResult: OnSuccess(onSuccess)),
				onError);

		private static ActionAsync<object, Option<TResult>> OnSuccess<TResult>(ActionAsync<Option<TResult>> onSuccess)
			=> onSuccess == null ? null : (ActionAsync<object, Option<TResult>>)((ct, _, result) => onSuccess(ct, result));

		private static IActiveCommandsViewModelBuilder Attach<TParam>(this IActiveCommandsViewModelBuilder builder, string name, Func<FeedToActiveCommandAdapter<TParam>> createAdapter, ActionAsync<Exception> onError)
		{
			var adapter = createAdapter().DisposeWith(builder.ParentBuilder.Owner.Subscriptions);

			builder.AddCommand(command =>
			{
				command.CommandName = name;
				command.CanExecuteObservableBuilder = adapter.GetAndObserveCanExecute;
				command.ExecuteBuilder = adapter.Execute;
				command.ErrorHandlerBuilder = onError;
			});

			return builder;
		}
	}
}
