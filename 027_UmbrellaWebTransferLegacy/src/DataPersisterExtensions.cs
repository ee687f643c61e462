using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Patterns.Persistence
{
	internal static class LegacyDataPersisterExtensions
	{
		/// <summary>
		/// The stored value, or the default of its type when nothing is stored.
		/// </summary>
		public static async Task<TValue> Load<TValue>(this IDataPersister2<TValue> persister, CancellationToken ct)
			=> (await persister.Load(ct)).SomeOrDefault();
	}
}
