/*
 * Registers factories for the settings provider and a string-keyed SettingsService built on top of
 * it. Nothing is built here. Context, ISerializer and the "GenericBackgroundProcessing" scheduler
 * must be resolvable when a settings service is first resolved.
 */
using velneNex.Umbrella.Services.Settings;
using velneNex.Umbrella.Patterns.IoC;
using Android.Content;
using Uno.Serialization;
using Android.Preferences;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Services.Contract.Settings;

namespace Umbrella.Modules.Settings
{
    public static class SettingsModule
    {
        public static void Initialize(Container container)
        {
            RegisterDefaultSettingProvider(container);

            container.Register<ISettingsService<string>>(c => new SettingsService<string>(
                c.Resolve<ISettingProvider>(),
                c.ResolveNamed<IScheduler>("GenericBackgroundProcessing")
            ));
        }

        private static void RegisterDefaultSettingProvider(Container container)
        {
            // The provider stores values in the Android default shared preferences of the resolved
            // Context.
            container.Register<ISettingProvider>(c =>
                new SettingProvider(
                    PreferenceManager.GetDefaultSharedPreferences(c.Resolve<Context>()),
                    c.Resolve<ISerializer>(),
                    c.ResolveNamed<IScheduler>("GenericBackgroundProcessing")
                )
            );
        }
    }
}
