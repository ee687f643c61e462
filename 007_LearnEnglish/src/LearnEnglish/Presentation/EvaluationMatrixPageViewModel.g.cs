using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Presentation
{
	public partial class EvaluationMatrixPageViewModel
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<EvaluationMatrixPageViewModel, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<EvaluationMatrixPageViewModel, T>(new LazyFeedProperty<EvaluationMatrixPageViewModel, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<EvaluationMatrixPageViewModel, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<EvaluationMatrixPageViewModel, TIn, TOut>(new LazyFeedProperty<EvaluationMatrixPageViewModel, Feed<TIn, TOut>>(name, FeedKind.FeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<EvaluationMatrixPageViewModel, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<EvaluationMatrixPageViewModel, T>(new LazyFeedProperty<EvaluationMatrixPageViewModel, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<EvaluationMatrixPageViewModel, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<EvaluationMatrixPageViewModel, TIn, TOutItem>(new LazyFeedProperty<EvaluationMatrixPageViewModel, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<EvaluationMatrixPageViewModel, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<EvaluationMatrixPageViewModel, TResult>(new LazyFeedProperty<EvaluationMatrixPageViewModel, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<EvaluationMatrixPageViewModel, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<EvaluationMatrixPageViewModel, TParam, TResult>(new LazyFeedProperty<EvaluationMatrixPageViewModel, Intent<TParam, TResult>>(name, FeedKind.IntentWithParameter, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<EvaluationMatrixPageViewModel, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<EvaluationMatrixPageViewModel, T>(new LazyFeedProperty<EvaluationMatrixPageViewModel, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void InitializeFeedsOverride()
		{
			base.InitializeFeedsOverride();
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)CurrentSelectedCard).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)Answers).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)SelectedCard).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)SelectedAnswer).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)UseFlipviewAnimations).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)SelectedIndex).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)NextQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)PreviousQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)FirstSelectedCard).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)IsFirstQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)IsLastQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)Answer).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)SelectAnswer).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)IsFeedbackVisible).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)HideFeedback).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)ActivityProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)UpdateAnswersStatus).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<EvaluationMatrixPageViewModel>)(object)ClearAnswersStatus).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeFeedsOverride()
		{
			((object)CurrentSelectedCard as IDisposable)?.Dispose();
			((object)Answers as IDisposable)?.Dispose();
			((object)SelectedCard as IDisposable)?.Dispose();
			((object)SelectedAnswer as IDisposable)?.Dispose();
			((object)UseFlipviewAnimations as IDisposable)?.Dispose();
			((object)SelectedIndex as IDisposable)?.Dispose();
			((object)NextQuestion as IDisposable)?.Dispose();
			((object)PreviousQuestion as IDisposable)?.Dispose();
			((object)FirstSelectedCard as IDisposable)?.Dispose();
			((object)IsFirstQuestion as IDisposable)?.Dispose();
			((object)IsLastQuestion as IDisposable)?.Dispose();
			((object)Answer as IDisposable)?.Dispose();
			((object)SelectAnswer as IDisposable)?.Dispose();
			((object)IsFeedbackVisible as IDisposable)?.Dispose();
			((object)HideFeedback as IDisposable)?.Dispose();
			((object)ActivityProgress as IDisposable)?.Dispose();
			((object)UpdateAnswersStatus as IDisposable)?.Dispose();
			((object)ClearAnswersStatus as IDisposable)?.Dispose();
			base.DisposeFeedsOverride();
		}
	}
}
