/*
 * Hosts a search experience in a templated control that exposes its view model, search properties,
 * styles and item templates as dependency properties. OnApplyTemplate looks up two optional parts,
 * a search box and a results presenter, and applies to them any styles already set; later style
 * changes reach those parts through change callbacks, which have no effect until the template has
 * been applied. The constructor gives each instance its own SearchControlComponentProperties,
 * built with the control itself, instead of relying on the null metadata default.
 */
using System.Linq.Expressions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Uno.UI.Controls;
using Umbrella.View.Controls;
using Uno.Extensions;
using Uno.Logging;

namespace Umbrella.View.Legacy.Controls
{
	public class SearchControl : Control
	{
		#region Public API

		/// <summary>
		/// Registered as object, while the wrapper casts to ViewModelBase, so a value read through
		/// the wrapper must be of that type.
		/// </summary>
		public static readonly DependencyProperty ViewModelProperty = DependencyProperty.Register("ViewModel", typeof(object), typeof(SearchControl), new PropertyMetadata(null));
		public velneNex.Umbrella.Presentation.Light.ViewModelBase ViewModel
		{
			get { return (velneNex.Umbrella.Presentation.Light.ViewModelBase)GetValue(ViewModelProperty); }
			set { SetValue(ViewModelProperty, value); }
		}

		public static readonly DependencyProperty SearchPropertiesProperty = DependencyProperty.Register("SearchProperties", typeof(SearchControlComponentProperties), typeof(SearchControl), new PropertyMetadata(null));
		public SearchControlComponentProperties SearchProperties
		{
			get { return (SearchControlComponentProperties)GetValue(SearchPropertiesProperty); }
			set { SetValue(SearchPropertiesProperty, value); }
		}

		public static readonly DependencyProperty SearchBoxStyleProperty = DependencyProperty.Register("SearchBoxStyle", typeof(Style), typeof(SearchControl), new PropertyMetadata(default(Style), OnSearchBoxStyleChanged));
		/// <summary>
		/// Does nothing until OnApplyTemplate has stored the search box, since ApplyStyle ignores a
		/// null part; a style set earlier is applied from OnApplyTemplate instead.
		/// </summary>
		private static void OnSearchBoxStyleChanged(object d, DependencyPropertyChangedEventArgs e)
		{
			(d as SearchControl)?.Maybe(control => ApplyStyle(control._searchBox, e.NewValue as Style));
		}
		public Style SearchBoxStyle
		{
			get => (Style)GetValue(SearchBoxStyleProperty);
			set => SetValue(SearchBoxStyleProperty, value);
		}

		public static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register("Watermark", typeof(object), typeof(SearchControl), new PropertyMetadata(null));
		public object Watermark
		{
			get { return GetValue(WatermarkProperty); }
			set { SetValue(WatermarkProperty, value); }
		}

		public static readonly DependencyProperty ResultsPresenterStyleProperty = DependencyProperty.Register("ResultsPresenterStyle", typeof(Style), typeof(SearchControl), new PropertyMetadata(default(Style), OnResultsPresenterStyleChanged));
		private static void OnResultsPresenterStyleChanged(object d, DependencyPropertyChangedEventArgs e)
		{
			(d as SearchControl)?.Maybe(control => ApplyStyle(control._resultsPresenter, e.NewValue as Style));
		}
		public Style ResultsPresenterStyle
		{
			get => (Style)GetValue(ResultsPresenterStyleProperty);
			set => SetValue(ResultsPresenterStyleProperty, value);
		}

		public static readonly DependencyProperty SuggestionTemplateProperty = DependencyProperty.Register("SuggestionTemplate", typeof(DataTemplate), typeof(SearchControl), new PropertyMetadata(null));
		public DataTemplate SuggestionTemplate
		{
			get { return (DataTemplate)GetValue(SuggestionTemplateProperty); }
			set { SetValue(SuggestionTemplateProperty, value); }
		}

		public static readonly DependencyProperty ResultTemplateProperty = DependencyProperty.Register("ResultTemplate", typeof(DataTemplate), typeof(SearchControl), new PropertyMetadata(null));
		public DataTemplate ResultTemplate
		{
			get { return (DataTemplate)GetValue(ResultTemplateProperty); }
			set { SetValue(ResultTemplateProperty, value); }
		}

		public static readonly DependencyProperty ResultContainerStyleProperty = DependencyProperty.Register("ResultContainerStyle", typeof(Style), typeof(SearchControl), new PropertyMetadata(null));
		public Style ResultContainerStyle
		{
			get { return (Style)GetValue(ResultContainerStyleProperty); }
			set { SetValue(ResultContainerStyleProperty, value); }
		}

		public static readonly DependencyProperty IsAutoFocusProperty = DependencyProperty.Register("IsAutoFocus", typeof(bool), typeof(SearchControl), new PropertyMetadata(true));

		/// <summary>
		/// Indicates whether the Search TextBox will automatically receive the focus when the control is shown.
		/// </summary>
		public bool IsAutoFocus
		{
			get => (bool)GetValue(IsAutoFocusProperty);
			set => SetValue(IsAutoFocusProperty, value);
		}

		#endregion

		public SearchControl()
		{
			IFrameworkElementHelper.Initialize(this);

			SearchProperties = new SearchControlComponentProperties(this, null);
		}
		#region Template parts

		/// <summary>
		/// Both stay null when the template lacks the part or it has another type.
		/// </summary>
		private AsyncValuePresenter _resultsPresenter;
		private IFrameworkElement _searchBox;

		#endregion

		protected override void OnApplyTemplate()
		{
			// Applies the default template
			base.OnApplyTemplate();

			_searchBox = GetTemplateChild("PART_SearchBox") as IFrameworkElement;
			if (_searchBox != null)
			{
				// Applies a style set before the template existed, which the change callback could
				// not reach.
				SearchBoxStyle.Maybe(style => _searchBox.Style = style);
			}

			_resultsPresenter = GetTemplateChild("PART_ResultsPresenter") as AsyncValuePresenter;
			if (_resultsPresenter != null)
			{
				ResultsPresenterStyle.Maybe(style => _resultsPresenter.Style = style);
			}

			// Either part alone is enough, so the error is logged only when both are missing.
			if (_searchBox == null && _resultsPresenter == null)
			{
				this.Log().Error("You need at least a SearchBox or an results AVP in the template, otherwise the control does nothing.");
			}
		}

		private static void ApplyStyle(IFrameworkElement element, Style style)
		{
			// The declared type already is IFrameworkElement, so this test only rejects null; a
			// null style is ignored too, so clearing the property leaves the previous style on the
			// part.
			if (element is IFrameworkElement)
			{
				if (style != null)
					element.Style = style;
			}
		}
	}
}
