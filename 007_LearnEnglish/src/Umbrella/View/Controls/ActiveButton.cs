using System;
using velneNex.Umbrella.Presentation.ActiveCommands;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Umbrella.View.Controls
{
	/// <summary>
	/// Button that runs an active command (IActiveCommand) when tapped, follows the command's CanExecute, and shows the
	/// running execution's Progress and Status; a tap while it runs cancels it when CanCancel is set.
	/// </summary>
	public partial class ActiveButton : Button
	{
		public static readonly DependencyProperty ActiveCommandProperty = DependencyProperty.Register("ActiveCommand", typeof(IActiveCommand), typeof(ActiveButton),
			new PropertyMetadata(null, (s, e) => ((ActiveButton)s).OnActiveCommandChanged(e.NewValue as IActiveCommand)));

		public static readonly DependencyProperty CanCancelProperty = DependencyProperty.Register("CanCancel", typeof(bool), typeof(ActiveButton), new PropertyMetadata(false));

		public static readonly DependencyProperty ProgressProperty = DependencyProperty.Register("Progress", typeof(double), typeof(ActiveButton), new PropertyMetadata(0d));

		public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(object), typeof(ActiveButton), new PropertyMetadata(null));

		public static readonly DependencyProperty IsInitiallyDisabledProperty = DependencyProperty.Register("IsInitiallyDisabled", typeof(bool), typeof(ActiveButton),
			new PropertyMetadata(false, (s, e) => ((ActiveButton)s).FollowCanExecute(!(bool)e.NewValue)));

		private IDisposable _canExecuteSubscription;
		private IDisposable _executionSubscriptions;
		private IActiveCommandExecutionContext _execution;

		public IActiveCommand ActiveCommand { get => GetValue(ActiveCommandProperty) as IActiveCommand; set => SetValue(ActiveCommandProperty, value); }

		public bool CanCancel { get => (bool)GetValue(CanCancelProperty); set => SetValue(CanCancelProperty, value); }

		public double Progress { get => (double)GetValue(ProgressProperty); set => SetValue(ProgressProperty, value); }

		public object Status { get => GetValue(StatusProperty); set => SetValue(StatusProperty, value); }

		public bool IsInitiallyDisabled { get => (bool)GetValue(IsInitiallyDisabledProperty); set => SetValue(IsInitiallyDisabledProperty, value); }

		private void OnActiveCommandChanged(IActiveCommand command)
		{
			_canExecuteSubscription?.Dispose();
			_canExecuteSubscription = command?.GetAndObserveCanExecute(CommandParameter).Subscribe(canExecute => Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () => FollowCanExecute(canExecute)));
		}

		/// <summary>
		/// As a button follows its command: it is enabled only when the command can run and its own IsEnabled (local, bound or
		/// styled) allows it, so the command's state is held apart from that value, at the coercion precedence.
		/// </summary>
		private void FollowCanExecute(bool canExecute)
			=> this.SetValue(IsEnabledProperty, canExecute ? DependencyProperty.UnsetValue : (object)false, DependencyPropertyValuePrecedences.Coercion);

		protected override void OnClick()
		{
			base.OnClick();

			var running = _execution;
			if (running != null && !running.ExecutionTask.IsCompleted)
			{
				if (CanCancel)
				{
					running.Cancel();
				}
				return;
			}

			var command = ActiveCommand;
			if (command == null)
			{
				return;
			}

			var execution = _execution = command.StartExecute(CommandParameter);
			_executionSubscriptions?.Dispose();
			_executionSubscriptions = new System.Reactive.Disposables.CompositeDisposable(
				execution.GetAndObserveProgress().Subscribe(p => Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () => Progress = p)),
				execution.GetAndObserveStatus().Subscribe(s => Dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal, () => Status = s)));
		}
	}
}
