namespace LearnEnglish
{
    internal static class MetadataBuilder_179
    {
        internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(parent: null);
        internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
        { // 241
            var bindable241_a3ce501f = parent ?? new global::Uno.UI.DataBinding.BindableType(241, typeof (global::Android.Widget.GridView)); // Android.Widget.GridView
            MetadataBuilder_154.Build(bindable241_a3ce501f);
            bindable241_a3ce501f.AddProperty("ColumnWidth", typeof (System.Int32), GetColumnWidth, null);
            bindable241_a3ce501f.AddProperty("Gravity", typeof (global::Android.Views.GravityFlags), GetGravity, null);
            bindable241_a3ce501f.AddProperty("HorizontalSpacing", typeof (System.Int32), GetHorizontalSpacing, null);
            bindable241_a3ce501f.AddProperty("NumColumns", typeof (System.Int32), GetNumColumns, SetNumColumns);
            bindable241_a3ce501f.AddProperty("RequestedColumnWidth", typeof (System.Int32), GetRequestedColumnWidth, null);
            bindable241_a3ce501f.AddProperty("RequestedHorizontalSpacing", typeof (System.Int32), GetRequestedHorizontalSpacing, null);
            bindable241_a3ce501f.AddProperty("StretchMode", typeof (global::Android.Widget.StretchMode), GetStretchMode, SetStretchMode);
            bindable241_a3ce501f.AddProperty("VerticalSpacing", typeof (System.Int32), GetVerticalSpacing, null);
            return bindable241_a3ce501f;
        }
        private static object GetColumnWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.GridView)instance).ColumnWidth;
        private static object GetGravity(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.GridView)instance).Gravity;
        private static object GetHorizontalSpacing(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.GridView)instance).HorizontalSpacing;
        private static object GetNumColumns(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.GridView)instance).NumColumns;
        private static void SetNumColumns(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
            if(value != null)
            {
                ((global::Android.Widget.GridView)instance).NumColumns = (int)value;
            }
        }
        private static object GetRequestedColumnWidth(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.GridView)instance).RequestedColumnWidth;
        private static object GetRequestedHorizontalSpacing(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.GridView)instance).RequestedHorizontalSpacing;
        private static object GetStretchMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.GridView)instance).StretchMode;
        private static void SetStretchMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
            if(value != null)
            {
                ((global::Android.Widget.GridView)instance).StretchMode = (global::Android.Widget.StretchMode)value;
            }
        }
        private static object GetVerticalSpacing(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.GridView)instance).VerticalSpacing;
    }
}
