/*
 * Checks download progress ratios and which transfer states count as final.
 */
using Umbrella.Web.Transfer;
using Xunit;

namespace Tests.WebTransfer
{
	public class TransferProgressTests
	{
		[Fact]
		public void Download_progress_is_bytes_done_over_bytes_expected_and_only_end_states_are_final()
		{
			// 50 downloaded of 100 expected gives 0.5, compared to three decimal places.
			var half = TransferProgress.CreateDownload(uploaded: 0, statusCode: 200, downloaded: 50, totalToDownload: 100);
			Assert.Equal(0.5, half.Progress, 3);
			Assert.False(half.State.IsFinal());

			// An unknown total becomes the downloaded count.
			Assert.Equal(1.0, TransferProgress.CreateDownload(0, 200, 40, -1).Progress, 3);

			Assert.True(TransferProgress.CreateCancelled().State.IsFinal());
			Assert.True(TransferProgress.CreateError().State.IsFinal());
			// Paused stays non-final even with a partial count, unlike cancelled and error.
			Assert.False(TransferProgress.CreatePaused(0, 0, null, 10, 100).State.IsFinal());
		}
	}
}
