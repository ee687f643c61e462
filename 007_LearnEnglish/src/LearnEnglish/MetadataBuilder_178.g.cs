namespace LearnEnglish
{
    internal static class MetadataBuilder_178
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        { // 248
            var bindable248_f2b82f5b = parent ?? new global::Uno.UI.DataBinding.BindableType(248, typeof (global::Uno.UI.Controls.BindableGridView)); // Uno.UI.Controls.BindableGridView
            MetadataBuilder_179.Build(bindable248_f2b82f5b);
            bindable248_f2b82f5b.AddProperty("CustomViewTypeCount", typeof (System.Int32), GetCustomViewTypeCount, SetCustomViewTypeCount);
            bindable248_f2b82f5b.AddProperty("ItemTemplateId", typeof (System.Int32), GetItemTemplateId, SetItemTemplateId);
            bindable248_f2b82f5b.AddProperty("ItemTemplateSelector", typeof (global::Windows.UI.Xaml.Controls.DataTemplateSelector), GetItemTemplateSelector, SetItemTemplateSelector);
            bindable248_f2b82f5b.AddProperty("ItemClickCommand", typeof (System.Windows.Input.ICommand), GetItemClickCommand, SetItemClickCommand);
            bindable248_f2b82f5b.AddProperty("ItemLongClickCommand", typeof (System.Windows.Input.ICommand), GetItemLongClickCommand, SetItemLongClickCommand);
            bindable248_f2b82f5b.AddProperty("ItemsSource", typeof (System.Collections.IEnumerable), GetItemsSource, SetItemsSource);
            bindable248_f2b82f5b.AddProperty("ItemTemplate", typeof (global::Windows.UI.Xaml.DataTemplate), GetItemTemplate, SetItemTemplate);
            return bindable248_f2b82f5b;
        }
        private static object GetCustomViewTypeCount(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableGridView)instance).CustomViewTypeCount;
        private static void SetCustomViewTypeCount(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
            if(value != null)
            {
                ((global::Uno.UI.Controls.BindableGridView)instance).CustomViewTypeCount = (int)value;
            }
        }
        private static object GetItemTemplateId(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableGridView)instance).ItemTemplateId;
        private static void SetItemTemplateId(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
            if(value != null)
            {
                ((global::Uno.UI.Controls.BindableGridView)instance).ItemTemplateId = (int)value;
            }
        }
        private static object GetItemTemplateSelector(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableGridView)instance).ItemTemplateSelector;
        private static void SetItemTemplateSelector(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableGridView)instance).ItemTemplateSelector = (global::Windows.UI.Xaml.Controls.DataTemplateSelector)value;
        private static object GetItemClickCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableGridView)instance).ItemClickCommand;
        private static void SetItemClickCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableGridView)instance).ItemClickCommand = (global::System.Windows.Input.ICommand)value;
        private static object GetItemLongClickCommand(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableGridView)instance).ItemLongClickCommand;
        private static void SetItemLongClickCommand(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableGridView)instance).ItemLongClickCommand = (global::System.Windows.Input.ICommand)value;
        private static object GetItemsSource(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Uno.UI.Controls.BindableGridView.ItemsSourceProperty, precedence);
        private static void SetItemsSource(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Uno.UI.Controls.BindableGridView.ItemsSourceProperty, value, precedence);
        private static object GetItemTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Uno.UI.Controls.BindableGridView.ItemTemplateProperty, precedence);
        private static void SetItemTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Uno.UI.Controls.BindableGridView.ItemTemplateProperty, value, precedence);
    }
}
