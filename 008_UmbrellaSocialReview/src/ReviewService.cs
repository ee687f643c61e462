/*
 * Counts app launches and completed actions in a persisted ReviewServiceData record, then asks the
 * user for a store review once every configured condition passes. Each change goes through
 * UpdateData, which loads the record, changes it and saves the whole record back through the
 * injected delegates. TryRequestReview checks the conditions against one loaded snapshot and a
 * single time from the background scheduler. RequestReview then shows either the override or a
 * three-button dialog, and TryRequestReview records the answer back into the data. The dialog and
 * the store launch run on the dispatcher scheduler.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno;
using Uno.Logging;
using System.Reactive.Concurrency;
using Windows.UI.Popups;
using Windows.Services.Store;
using Windows.System;

namespace Umbrella.Social.Review;

/// <inheritdoc />
public class ReviewService : IReviewService
{
    /// <summary>
    /// Runs UI work: the message dialog, the store product lookup and the URI launch.
    /// </summary>
    private readonly IScheduler _dispatcherScheduler;
    /// <summary>
    /// Used only as a clock; its Now stamps the first launch and deferrals, and is the time the
    /// conditions are checked against.
    /// </summary>
    private readonly IScheduler _backgroundScheduler;
    private readonly ReviewRequestInfo _reviewRequestInfo;
    private readonly Condition[] _reviewRequestConditions;
    /// <summary>
    /// When set, replaces both the dialog and the store launch in RequestReview.
    /// </summary>
    private readonly FuncAsync<ReviewRequestInfo, ReviewRequestResult>? _requestReviewOverride;
    private readonly FuncAsync<ReviewServiceData> _loadData;
    private readonly ActionAsync<ReviewServiceData> _saveData;

    /// <summary>
    /// Creates a new instance of <see cref="ReviewService"/>
    /// </summary>
    /// <param name="dispatcherScheduler"></param>
    /// <param name="backgroundScheduler"></param>
    /// <param name="loadData">An action used to load data</param>
    /// <param name="saveData">An action used to save data</param>
    /// <param name="reviewRequestInfo">The information to use to ask the user if he agrees to review the application</param>
    /// <param name="reviewRequestConditions"></param>
    /// <param name="requestReviewOverride"></param>
    public ReviewService(
        IScheduler dispatcherScheduler,
        IScheduler backgroundScheduler,
        FuncAsync<ReviewServiceData> loadData,
        ActionAsync<ReviewServiceData> saveData,
        ReviewRequestInfo reviewRequestInfo,
        Condition[] reviewRequestConditions,
        FuncAsync<ReviewRequestInfo, ReviewRequestResult>? requestReviewOverride = null)
    {
        _dispatcherScheduler = dispatcherScheduler;
        _backgroundScheduler = backgroundScheduler;
        _loadData = loadData;
        _saveData = saveData;
        _reviewRequestInfo = reviewRequestInfo;
        _reviewRequestConditions = reviewRequestConditions;
        _requestReviewOverride = requestReviewOverride;
    }

    /// <inheritdoc />
    public async Task TrackApplicationLaunched(CancellationToken ct)
    {
        if (this.Log().IsEnabled(LogLevel.Debug))
        {
            this.Log().Debug("Tracking the application launch.");
        }

        // Sets the first-launch time only once. For example, the first call takes the count from 0
        // to 1 and stamps the time; the second takes it to 2 and leaves the stamp alone.
        await UpdateData(ct, data =>
        {
            data.ApplicationLaunched++;

            if (!data.ApplicationFirstLaunched.HasValue)
            {
                data.ApplicationFirstLaunched = _backgroundScheduler.Now;
            }
        });

        if (this.Log().IsEnabled(LogLevel.Information))
        {
            this.Log().Info("The application was launched.");
        }
    }

    /// <inheritdoc />
    public async Task TrackActionCompleted(CancellationToken ct)
    {
        await UpdateData(ct, data =>
        {
            data.ActionCompleted++;
        });
    }

    /// <inheritdoc />
    public async Task Reset(CancellationToken ct)
    {
        if (this.Log().IsEnabled(LogLevel.Debug))
        {
            this.Log().Debug($"Resetting the state of the service '{nameof(ReviewService)}'.");
        }

        // Saves null instead of a record; GetData turns a null load into a fresh default record.
        await _saveData(ct, null);

        if (this.Log().IsEnabled(LogLevel.Information))
        {
            this.Log().Info($"Successfully resetted the state of the service '{nameof(ReviewService)}'.");
        }
    }

    /// <inheritdoc />
    public async Task TryRequestReview(CancellationToken ct)
    {
        try
        {
            // Every condition sees the same data and the same now, so they judge one consistent
            // moment.
            var data = await GetData(ct);
            var now = _backgroundScheduler.Now;

            // Starts all conditions together and waits for every result.
            var conditions = await Task.WhenAll(_reviewRequestConditions
                .Safe()
                .Trim()
                .Select(condition => condition(ct, data, now)));

            if (conditions.AllTrue())
            {
                if (this.Log().IsEnabled(LogLevel.Debug))
                {
                    this.Log().Debug($"Requesting the user to review the app.");
                }

                // The answer is saved in a separate load-change-save pass after the dialog closes.
                var result = await RequestReview(ct);
                switch (result)
                {
                    case ReviewRequestResult.Accept:
                        await UpdateData(ct, d => d.ReviewRequestAccepted = true);
                        break;
                    case ReviewRequestResult.Defer:
                        // Stamps the deferral so ReviewRequestLastDeferredAtLeast can hold back
                        // the next prompt until the chosen span has passed.
                        await UpdateData(ct, d => d.ReviewRequestLastDeferred = _backgroundScheduler.Now);
                        break;
                    case ReviewRequestResult.Reject:
                        await UpdateData(ct, d => d.ReviewRequestRejected = true);
                        break;
                }
            }

            if (this.Log().IsEnabled(LogLevel.Information))
            {
                this.Log().Info($"User is not prompted to review the app.");
            }
        }
        catch (Exception e)
        {
            // Any exception, including cancellation, is logged and not rethrown, so callers never
            // see this method fail.
            this.Log().ErrorIfEnabled(() => "Failed to TryRequestReview", e);
        }
    }
    
    /// <inheritdoc />
    public async Task<ReviewRequestResult> RequestReview(CancellationToken ct)
    {
        if (this.Log().IsEnabled(LogLevel.Debug))
        {
            this.Log().Debug($"Requesting the user to review the application.");
        }

        if (_requestReviewOverride is not null)
        {
            // Returns the override's answer as is; Review is not called on this path.
            return await _requestReviewOverride(ct, _reviewRequestInfo); 
        }
        

        // The dialog and the optional store launch both finish inside this dispatcher call before
        // the result comes back.
        var result = await _dispatcherScheduler.Run(async () =>
        {
            var dialog = new MessageDialog(_reviewRequestInfo.Content, _reviewRequestInfo.Title);

            dialog.Commands.Add(new UICommand(_reviewRequestInfo.Accept) { Id = ReviewRequestResult.Accept });
            dialog.Commands.Add(new UICommand(_reviewRequestInfo.Defer) { Id = ReviewRequestResult.Defer });
            dialog.Commands.Add(new UICommand(_reviewRequestInfo.Reject) { Id = ReviewRequestResult.Reject });

            // Accept, added first, is the default command, and Defer, added second, is the cancel
            // command, so dismissing the dialog counts as a deferral.
            dialog.DefaultCommandIndex = 0;
            dialog.CancelCommandIndex = 1;

            var command = await dialog.ShowAsync();
            // Each command carries its enum value as Id, so the chosen command maps straight back
            // to a result.
            var result = (ReviewRequestResult)command.Id;

            if (result == ReviewRequestResult.Accept)
            {
                // Opens the store page before returning, so TryRequestReview records acceptance
                // only after the launch attempt.
                await Review(ct);
            }

            if (this.Log().IsEnabled(LogLevel.Debug))
            {
                this.Log().Debug($"Return the request review results.");
            }
            
            return result;
        });
        return result;
    }

    /// <summary>
    /// Opens the store page of the application so that the user can review it.
    /// </summary>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task Review(CancellationToken ct)
    {
        if (this.Log().IsEnabled(LogLevel.Debug))
        {
            this.Log().Debug($"Reviewing the application.");
        }

        await _dispatcherScheduler.Run(async () =>
        {

            var result = await StoreContext.GetDefault().GetStoreProductForCurrentAppAsync();
            if (result.Product is not null)
            {
                var uri = new Uri("market://details?id={0}".InvariantCultureFormat(result.Product.StoreId));

                // A false return from LaunchUriAsync is only logged; Review completes normally
                // either way.
                if (!await Launcher.LaunchUriAsync(uri))
                {
                    if (this.Log().IsEnabled(LogLevel.Error))
                    {
                        this.Log().Error($"Review failed. Make sure you're running the application on an actual device with the Windows Store/Apple App Store/Google Play Store installed.", null);
                    }
                }
                else if (this.Log().IsEnabled(LogLevel.Information))
                {
                    this.Log().Info($"Review succeeded.");
                }
            }
            else if (this.Log().IsEnabled(LogLevel.Error))
            {
                // Reached when the lookup returned no product; its ExtendedError is passed to the
                // log.
                this.Log().Error($"Review failed because GetStoreProductForCurrentAppAsync returned an error.", result.ExtendedError);
            }
        });
    }

    private async Task<ReviewServiceData> GetData(CancellationToken ct)
    {
        var data = await _loadData(ct);
        // A missing record becomes default data: zero counts, false flags and no timestamps.
        return data ?? new ReviewServiceData();
    }

    private async Task UpdateData(CancellationToken ct, Action<ReviewServiceData> update)
    {
        // Loads the latest saved record, applies the change in memory and writes the whole record
        // back.
        var data = await GetData(ct);
        update(data);
        await _saveData(ct, data);
    }
}
