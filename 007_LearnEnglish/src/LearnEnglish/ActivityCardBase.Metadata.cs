/*
 * Describes ActivityCardBase to the Uno binding engine by registering its Id, Version and
 * AnalyticsTitle properties with getter delegates. Build() passes null, so a new descriptor is
 * made, while other builders pass their own descriptor to take on these three entries.
 */
namespace LearnEnglish
{
    internal static class MetadataBuilder_732
    {
        internal static Uno.UI.DataBinding.IBindableType Build()
        {
            return Build(null);
        }

        internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
        {
            parent = parent ?? new Uno.UI.DataBinding.BindableType(3, typeof(LearnEnglish.Client.ActivityCardBase));
            // Each getter casts the bound object to ActivityCardBase, so a descriptor passed in
            // must describe instances of that class or a subclass.
            parent.AddProperty("Id", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ActivityCardBase)x).Id), null);
            parent.AddProperty("Version", typeof(int), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ActivityCardBase)x).Version), null);
            parent.AddProperty("AnalyticsTitle", typeof(string), new global::Uno.UI.DataBinding.PropertyGetterHandler((x, precedence) => ((LearnEnglish.Client.ActivityCardBase)x).AnalyticsTitle), null);

            return parent;
        }
    }
}
