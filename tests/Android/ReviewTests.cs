using System;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Social.Review;
using Xunit;

namespace Tests.Device
{
	public class ReviewTests
	{
		private ReviewServiceData _data;
		private int _requests;
		private readonly HistoricalScheduler _clock = new HistoricalScheduler(new DateTimeOffset(2026, 1, 1, 0, 0, 0, TimeSpan.Zero));

		private ReviewService CreateService(params Condition[] conditions)
			=> new ReviewService(
				ImmediateScheduler.Instance,
				_clock,
				ct => Task.FromResult(_data),
				(ct, data) => { _data = data; return Task.CompletedTask; },
				new ReviewRequestInfo(),
				conditions,
				(ct, info) => { _requests++; return Task.FromResult(ReviewRequestResult.Defer); });

		[Fact]
		public async Task The_user_is_asked_once_every_condition_holds()
		{
			var service = CreateService(ReviewServiceHelpers.ApplicationLaunchedAtLeast(2), ReviewServiceHelpers.ReviewRequestNeverRejected());

			await service.TrackApplicationLaunched(CancellationToken.None);
			await service.TryRequestReview(CancellationToken.None);
			Assert.Equal(0, _requests);

			await service.TrackApplicationLaunched(CancellationToken.None);
			await service.TryRequestReview(CancellationToken.None);
			Assert.Equal(1, _requests);
		}

		[Fact]
		public async Task A_deferred_request_is_asked_again_only_after_the_delay()
		{
			var service = CreateService(ReviewServiceHelpers.ReviewRequestLastDeferredAtLeast(TimeSpan.FromDays(1)));

			await service.TryRequestReview(CancellationToken.None);
			_clock.AdvanceBy(TimeSpan.FromHours(23));
			await service.TryRequestReview(CancellationToken.None);
			Assert.Equal(1, _requests);

			_clock.AdvanceBy(TimeSpan.FromHours(1));
			await service.TryRequestReview(CancellationToken.None);
			Assert.Equal(2, _requests);
		}
	}
}
