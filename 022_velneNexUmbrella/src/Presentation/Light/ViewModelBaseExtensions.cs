using System;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;
using Uno.UI;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class ViewModelBaseExtensions
	{
		/// <summary>
		///    Get the extension point to allow access to the resource extension points
		/// </summary>
		/// <param name="viewModel"></param>
		/// <returns></returns>
		public static ResourcesExtensionPoint Resources(this ViewModelBase viewModel) => new ResourcesExtensionPoint(viewModel);
	}

	/// <summary>
	///    Resouce extension point, which performs all Resource interactions
	///    for the Umbrella system.
	/// </summary>
	public sealed class ResourcesExtensionPoint : IExtensionPoint<ViewModelBase>
	{
		private IResourcesService _resourcesService;
		private ViewModelBase _source;

		public ResourcesExtensionPoint(ViewModelBase source)
		{
			// Validated first, because the service locator is read from source on the next lines.
			source.Validation().NotNull(nameof(source));
			ExtendedValue = source;
			_resourcesService = source.ServiceLocator.GetInstance<IResourcesService>();
		}

		/// <summary>
		/// Completes synchronously; the lookup is not awaited.
		/// </summary>
		public async Task<string> GetStringAsync(string key)
		{
			return _resourcesService.Get(key);
		}

		/// <summary>
		/// The scope argument is ignored; the key alone selects the string.
		/// </summary>
		public string GetString(string scope, string key)
		{
			return _resourcesService.Get(key);
		}

		ViewModelBase ExtendedValue
		{
			set { _source = value; }
		}

		Type IExtensionPoint.ExtendedType => typeof(ViewModelBase);
	}
}
