using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Presentation
{
	public partial class SingleAnswerPageViewModel
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void InitializeFeedsOverride()
		{
			base.InitializeFeedsOverride();
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)IsFeedbackVisible).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)SelectedAnswerForCard).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)SelectedCard).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)UseFlipviewAnimations).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)Questions).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)FirstSelectedCard).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)SelectedIndex).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)IsFirstQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)IsLastQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)Answer).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)NextQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)PreviousQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)HideFeedback).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)ActivityProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)InnerActivityProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)SelectedAnswer).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SingleAnswerPageViewModel>)(object)SelectAnswer).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeFeedsOverride()
		{
			((object)IsFeedbackVisible as IDisposable)?.Dispose();
			((object)SelectedAnswerForCard as IDisposable)?.Dispose();
			((object)SelectedCard as IDisposable)?.Dispose();
			((object)UseFlipviewAnimations as IDisposable)?.Dispose();
			((object)Questions as IDisposable)?.Dispose();
			((object)FirstSelectedCard as IDisposable)?.Dispose();
			((object)SelectedIndex as IDisposable)?.Dispose();
			((object)IsFirstQuestion as IDisposable)?.Dispose();
			((object)IsLastQuestion as IDisposable)?.Dispose();
			((object)Answer as IDisposable)?.Dispose();
			((object)NextQuestion as IDisposable)?.Dispose();
			((object)PreviousQuestion as IDisposable)?.Dispose();
			((object)HideFeedback as IDisposable)?.Dispose();
			((object)ActivityProgress as IDisposable)?.Dispose();
			((object)InnerActivityProgress as IDisposable)?.Dispose();
			((object)SelectedAnswer as IDisposable)?.Dispose();
			((object)SelectAnswer as IDisposable)?.Dispose();
			base.DisposeFeedsOverride();
		}
	}
}
