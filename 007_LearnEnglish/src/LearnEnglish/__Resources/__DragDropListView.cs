/*
 * Builds two visual trees: an item row and an items host. The row is a two-column Grid. Its first
 * column shows the bound Item, turned by ReorderItemToContent into the HTML text of
 * HtmlTextblockBehavior. Its second column stacks a 28-pixel ellipse and two icons, all bound to
 * the same [IsCorrect] value through different converters. Once the children are added, the same
 * Grid takes its background and bottom border from application resources. The host is a Grid that
 * ignores hit testing and wraps an ItemsPresenter. Both builders attach a fresh NameScope to their
 * root before returning it.
 */
using System;
using Umbrella.View;
using Umbrella.View.Behaviors;
using Umbrella.View.Bindings;
using Umbrella.View.Commands;
using Umbrella.View.Controls;
using Umbrella.View.Properties;
using Umbrella.View.Validation;
using Uno.UI;
using Uno.UI.DataBinding;
using Uno.UI.Xaml;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;
namespace LearnEnglish.__Resources
{
    internal class _DragDropListView_4e66711570061866399ddedb6c22d77f_DragDropListViewRDSC0
    {
        public global::Android.Views.View Build() 
        {
        // Collects the names of the two icons and is attached to the root Grid near the end.
        global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
        // Keeps the root so the second XamlApply call below can style this same Grid after its
        // children exist.
        global::Windows.UI.Xaml.Controls.Grid __rootInstance = null;

        global::Windows.UI.Xaml.Controls.Grid instance_Grid1 = __rootInstance = DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(new global::Windows.UI.Xaml.Controls.Grid()
        { 
            // The margin is left 10, top 5, right 10, bottom 5 pixels.
            Margin = new global::Windows.UI.Xaml.Thickness(10, 5, 10, 5)
        }, instance =>
        {
            // Column 0 takes all remaining width (1 star). Column 1 is sized to its widest child
            // (Auto).
            instance.ColumnDefinitions.Add(new global::Windows.UI.Xaml.Controls.ColumnDefinition
            { 
                Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Star)
            });
            instance.ColumnDefinitions.Add(new global::Windows.UI.Xaml.Controls.ColumnDefinition
            { 
                Width = new global::Windows.UI.Xaml.GridLength(1, global::Windows.UI.Xaml.GridUnitType.Auto)
            });



            // There is no Grid.SetColumn call, so the text sits in column 0 and gets the star
            // width.
            var nestedInstance_TextBlock5 = new global::Windows.UI.Xaml.Controls.TextBlock
            { 
                Style = GlobalStaticResources.Typo03,
                Margin = new global::Windows.UI.Xaml.Thickness(10)
            };
            nestedInstance_TextBlock5.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;
            nestedInstance_TextBlock5.HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Left;



            var nestedInstance_TextBlock6 = DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(nestedInstance_TextBlock5, textBlock =>
            {
                var bindingXBindExtension1 = GlobalStaticResources.ReorderItemToContent;
                // Binds the attached HtmlText property rather than Text, so Item passes through
                // the converter before the behavior receives it.
                textBlock.SetBinding(global::LearnEnglish.Views.Behaviors.HtmlTextblockBehavior.HtmlTextProperty, new global::Windows.UI.Xaml.Data.Binding
                { 
                    Path = "Item",
                    Converter = ((Windows.UI.Xaml.Data.IValueConverter)bindingXBindExtension1)
                });
            });

            instance.Children.Add(nestedInstance_TextBlock6);



            // At a fixed 28 pixels wide plus a 12-pixel right margin, the ellipse alone makes the
            // Auto column at least 40 pixels wide.
            var nestedInstance_Ellipse7 = new global::Windows.UI.Xaml.Shapes.Ellipse
            { 
                Width = 28, 
                Height = 28, 
                Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 12, 0)
            };
            nestedInstance_Ellipse7.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;



            var nestedInstance_Ellipse8 = DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(nestedInstance_Ellipse7, ellipse =>
            {
                var bindingXBindExtension2 = GlobalStaticResources.OrderingItemToColor;
                ellipse.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding
                { 
                    // The bracketed path [IsCorrect] is indexer syntax, so the value is read
                    // through the data item's indexer with the key IsCorrect, not from a property.
                    Path = "[IsCorrect]",
                    Converter = ((Windows.UI.Xaml.Data.IValueConverter)bindingXBindExtension2)
                });
                global::Windows.UI.Xaml.Controls.Grid.SetColumn(ellipse, 1);
            });

            instance.Children.Add(nestedInstance_Ellipse8);



            // This icon shares column 1 with the ellipse and the other icon, so all three overlap.
            // Later children draw on top: the ellipse first, then this icon, then
            // CorrectOrderIcon.
            var nestedInstance_PathControl9 = new global::Umbrella.View.Controls.PathControl
            { 
                Style = GlobalStaticResources.ReorderIcon, 
                Name = "NormalIcon", 
                Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 12, 0)
            };
            nestedInstance_PathControl9.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;



            var nestedInstance_PathControl10 = DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(nestedInstance_PathControl9, icon =>
            {
                nameScope.RegisterName("NormalIcon", icon);
                NormalIcon = icon;
                // Visibility comes from [IsCorrect] through TrueToCollapsed. CorrectOrderIcon
                // below reads the same value through TrueToVisible, so those two converters decide
                // which icon shows.
                var bindingXBindExtension3 = GlobalStaticResources.TrueToCollapsed;
                icon.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                { 
                    Path = "[IsCorrect]",
                    Converter = ((Windows.UI.Xaml.Data.IValueConverter)bindingXBindExtension3)
                });
                global::Windows.UI.Xaml.Controls.Grid.SetColumn(icon, 1);
            });

            instance.Children.Add(nestedInstance_PathControl10);



            var nestedInstance_PathControl11 = new global::Umbrella.View.Controls.PathControl
            { 
                // Differs from NormalIcon only in its style, its name and the converter on its
                // Visibility binding. Layout, margin and column are the same.
                Style = GlobalStaticResources.ReorderValidatedIcon, 
                Name = "CorrectOrderIcon", 
                Margin = new global::Windows.UI.Xaml.Thickness(0, 0, 12, 0)
            };
            nestedInstance_PathControl11.VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center;



            var nestedInstance_PathControl12 = DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(nestedInstance_PathControl11, icon =>
            {
                nameScope.RegisterName("CorrectOrderIcon", icon);
                CorrectOrderIcon = icon;
                var bindingXBindExtension4 = GlobalStaticResources.TrueToVisible;
                icon.SetBinding(global::Windows.UI.Xaml.UIElement.VisibilityProperty, new global::Windows.UI.Xaml.Data.Binding
                { 
                    Path = "[IsCorrect]",
                    Converter = ((Windows.UI.Xaml.Data.IValueConverter)bindingXBindExtension4)
                });
                global::Windows.UI.Xaml.Controls.Grid.SetColumn(icon, 1);
            });

            instance.Children.Add(nestedInstance_PathControl12);
        });

            // The lambda receives __rootInstance, the row Grid built above. It runs after all four
            // children have been added.
            DragDropListView_4e66711570061866399ddedb6c22d77fXamlApplyExtensions.DragDropListView_4e66711570061866399ddedb6c22d77f_XamlApply(__rootInstance, templatedParent =>
            {
                templatedParent.Background = GlobalStaticResources.Color12Brush;
                // The resource is looked up by key and converted to a Thickness. If the lookup
                // yields null, the ?? operator throws InvalidOperationException naming the key, so
                // the row cannot be built without that resource.
                templatedParent.BorderThickness = (global::Windows.UI.Xaml.Thickness) global::Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Windows.UI.Xaml.Thickness), global::Windows.UI.Xaml.Application.Current.Resources["OnePixelThicknessBottom"] ?? throw new global::System.InvalidOperationException("The resource OnePixelThicknessBottom cannot be found"));
                templatedParent.BorderBrush = GlobalStaticResources.Color07Brush;
            });

        global::Windows.UI.Xaml.DependencyObject iobjRes = __rootInstance;
        // Attaches the scope holding NormalIcon and CorrectOrderIcon to the row root so both names
        // resolve from it.
        if(iobjRes != null)
        {
            global::Windows.UI.Xaml.NameScope.SetNameScope(iobjRes, nameScope);
        }

        return (global::Android.Views.View)iobjRes;
        }

		/// <summary>
		/// Both icon properties read and write through their subjects. Each getter casts
		/// ElementInstance back to PathControl and throws InvalidCastException on another type.
		/// </summary>
		private global::Umbrella.View.Controls.PathControl NormalIcon
		{
            get { return (global::Umbrella.View.Controls.PathControl)_NormalIconSubject.ElementInstance; }
            set { _NormalIconSubject.ElementInstance = value; }
		}

		private global::Umbrella.View.Controls.PathControl CorrectOrderIcon
		{
            get { return (global::Umbrella.View.Controls.PathControl)_CorrectOrderIconSubject.ElementInstance; }
            set { _CorrectOrderIconSubject.ElementInstance = value; }
		}
		private ElementNameSubject _NormalIconSubject = new ElementNameSubject();
		private ElementNameSubject _CorrectOrderIconSubject = new ElementNameSubject();
    }
    
    /// <summary>
    /// Builds the host tree: a Grid that wraps an ItemsPresenter. No elements are named, and no
    /// subjects are kept.
    /// </summary>
    internal class _DragDropListView_4e66711570061866399ddedb6c22d77f_DragDropListViewRDSC1
    {
        public global::Android.Views.View Build() 
        {
        global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();

        var instance_root = new global::Windows.UI.Xaml.Controls.Grid
        { 
            // With IsHitTestVisible false, pointer input does not hit this Grid or anything inside
            // it, including the items.
            IsHitTestVisible = false, 
            Padding = new global::Windows.UI.Xaml.Thickness(0, 5, 0, 0)
        };
        // The ItemsPresenter is unnamed, so the scope attached below stays empty.
        instance_root.Children.Add(new global::Windows.UI.Xaml.Controls.ItemsPresenter());

        global::Windows.UI.Xaml.DependencyObject iobjRes = instance_root;
        if(iobjRes != null)
        {
            global::Windows.UI.Xaml.NameScope.SetNameScope(iobjRes, nameScope);
        }

        // Returned without the explicit cast the other builders use; the Grid is accepted as the
        // Android view return type as it stands.
        return instance_root;
        }
    }
}
