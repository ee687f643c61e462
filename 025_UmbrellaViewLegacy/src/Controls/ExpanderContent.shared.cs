/*
 * Hides its content by reporting a zero size while not expanded. Each set of IsExpanded, even to
 * the same value, raises a change notification and then requests a layout pass, in which the
 * measure override keeps or collapses the measured size.
 */
namespace Umbrella.View.Legacy.Controls
{
	public class ExpanderContent : Windows.UI.Xaml.Controls.ContentControl
	{
		private bool _isExpanded = false;
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			if (!IsExpanded)
			{
				SetMeasuredDimension(0, 0);
			}
		}

		private void Close()
		{
			RequestLayout();
		}

		private void Open()
		{
			RequestLayout();
		}

		public bool IsExpanded
		{
			get => _isExpanded;
			set
			{
				var previousValue = _isExpanded;
				_isExpanded = value;
				RaisePropertyChanged(nameof(IsExpanded));
				Toggle(previousValue, _isExpanded);
			}
		}

		private void Toggle(bool previousValue, bool newValue)
		{
			if (newValue)
			{
				Open();
			}
			else
			{
				Close();
			}
		}
	}
}
