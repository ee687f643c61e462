using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class ViewModelBaseDispatcherExtensions
	{
		/// <summary>
		/// The dispatcher of the view model's view, once it has one.
		/// </summary>
		public static async Task<IScheduler> GetDispatcher(this ViewModelBase viewModel, CancellationToken ct)
			=> (await viewModel.View.WaitAsync(ct)).Dispatcher;
	}
}
