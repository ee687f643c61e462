/*
 * Pairs a view model type with its page type; only the page type is exposed.
 */
using System;

namespace Umbrella.Navigation.Presentation
{
	public class PageRegistration
	{
		private readonly Type _viewModel;

		internal PageRegistration(Type viewModel, Type page)
		{
			Page = page;
			_viewModel = viewModel;
		}

		public Type Page { get; }
	}
}
