namespace LearnEnglish
{
    internal static class MetadataBuilder_176
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        { // 313
            var bindable313_f96ef60d = parent ?? new global::Uno.UI.DataBinding.BindableType(313, typeof (global::Windows.UI.Xaml.Controls.Grid)); // Windows.UI.Xaml.Controls.Grid
            MetadataBuilder_028.Build(bindable313_f96ef60d);
            if (parent == null)
            {
                bindable313_f96ef60d.AddActivator(CreateInstance);
            }
            bindable313_f96ef60d.AddProperty("ColumnDefinitions", typeof (global::Windows.UI.Xaml.Controls.ColumnDefinitionCollection), GetColumnDefinitions, null);
            bindable313_f96ef60d.AddProperty("RowDefinitions", typeof (global::Windows.UI.Xaml.Controls.RowDefinitionCollection), GetRowDefinitions, null);
            bindable313_f96ef60d.AddProperty("Row", typeof (System.Int32), GetRow, SetRow);
            bindable313_f96ef60d.AddProperty("Column", typeof (System.Int32), GetColumn, SetColumn);
            bindable313_f96ef60d.AddProperty("RowSpan", typeof (System.Int32), GetRowSpan, SetRowSpan);
            bindable313_f96ef60d.AddProperty("ColumnSpan", typeof (System.Int32), GetColumnSpan, SetColumnSpan);
            bindable313_f96ef60d.AddProperty("ColumnSpacing", typeof (System.Double), GetColumnSpacing, SetColumnSpacing);
            bindable313_f96ef60d.AddProperty("RowSpacing", typeof (System.Double), GetRowSpacing, SetRowSpacing);
            bindable313_f96ef60d.AddProperty("BackgroundSizing", typeof (global::Windows.UI.Xaml.Controls.BackgroundSizing), GetBackgroundSizing, SetBackgroundSizing);
            return bindable313_f96ef60d;
        }
        private static object CreateInstance() => new global::Windows.UI.Xaml.Controls.Grid();
        private static object GetColumnDefinitions(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Windows.UI.Xaml.Controls.Grid)instance).ColumnDefinitions;
        private static object GetRowDefinitions(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Windows.UI.Xaml.Controls.Grid)instance).RowDefinitions;
        private static object GetRow(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Grid.RowProperty, precedence);
        private static void SetRow(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Grid.RowProperty, value, precedence);
        private static object GetColumn(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Grid.ColumnProperty, precedence);
        private static void SetColumn(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Grid.ColumnProperty, value, precedence);
        private static object GetRowSpan(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Grid.RowSpanProperty, precedence);
        private static void SetRowSpan(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Grid.RowSpanProperty, value, precedence);
        private static object GetColumnSpan(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Grid.ColumnSpanProperty, precedence);
        private static void SetColumnSpan(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Grid.ColumnSpanProperty, value, precedence);
        private static object GetColumnSpacing(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Grid.ColumnSpacingProperty, precedence);
        private static void SetColumnSpacing(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Grid.ColumnSpacingProperty, value, precedence);
        private static object GetRowSpacing(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Grid.RowSpacingProperty, precedence);
        private static void SetRowSpacing(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Grid.RowSpacingProperty, value, precedence);
        private static object GetBackgroundSizing(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.Grid.BackgroundSizingProperty, precedence);
        private static void SetBackgroundSizing(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.Grid.BackgroundSizingProperty, value, precedence);
    }
}
