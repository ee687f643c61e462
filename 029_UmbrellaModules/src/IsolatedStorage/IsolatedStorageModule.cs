/*
 * Registers one IsolatedStorageService instance, created right away, as the container's
 * IIsolatedStorageService.
 */
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Phone.Utilities;
using velneNex.Umbrella.Services.Contract.Persistence;

namespace Umbrella.Modules.IsolatedStorage
{
    public static class IsolatedStorageModule
    {
        #region Methods
        public static void Initialize(Container container)
        {
            container.Register<IIsolatedStorageService>(new IsolatedStorageService());
        }
        #endregion
    }
}
