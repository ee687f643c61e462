// Stand-in for the UI platform's fluent markup helpers (Uno.UI.Helpers): bind a property named by an expression to a
// DataContext path, place an element in a grid row, run an action on an element; each returns the element.
using System;
using System.Linq.Expressions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

namespace Uno.UI.Helpers
{
	public static class FluentMarkupExtensions
	{
		public static T Binding<T>(this T element, Expression<Func<T, object>> property, string path, BindingMode mode = BindingMode.OneWay, IValueConverter converter = null)
			where T : FrameworkElement
		{
			var body = property.Body is UnaryExpression convert ? convert.Operand : property.Body;
			var name = ((MemberExpression)body).Member.Name;
			var dp = DependencyProperty.GetProperty(element.GetType(), name)
				?? throw new InvalidOperationException($"{element.GetType()} has no dependency property {name}");
			element.SetBinding(dp, new Binding { Path = path, Mode = mode, Converter = converter });
			return element;
		}

		public static T Row<T>(this T element, int row) where T : FrameworkElement
		{
			Windows.UI.Xaml.Controls.Grid.SetRow(element, row);
			return element;
		}

		public static T With<T>(this T element, Action<T> action) where T : FrameworkElement
		{
			action(element);
			return element;
		}
	}
}
