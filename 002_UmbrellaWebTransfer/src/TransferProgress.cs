/*
 * Describes a transfer at one moment as an immutable snapshot, built only by static factories, one
 * per state: waiting, downloading, paused, completing, completed, cancelled, failed and not found.
 * Each factory clamps negative byte counts to zero and raises totals so they are never below the
 * counts. It then derives the per-direction and overall progress ratios through the two
 * CalculateProgress overloads. The setters are private and are used only in the factories' object
 * initializers, so callers can read State, Progress, byte counts, the status code and the reasons
 * but cannot change them.
 */
using System;

namespace Umbrella.Web.Transfer
{
    public class TransferProgress
    {
        private long? mUploaded;
        private long? mTotalToUpload;
        private double mUploadProgress;
        private long? mDownloaded;
        private long? mTotalToDownload;
        private double mDownloadProgress;
        private long? mStatusCode;
        private TransferState mState;
        private double mProgress;
        private WaitingReason mWaitingReason;
        private ErrorReason mErrorReason;
        private PauseReason mPauseReason;

        /// <summary>
        /// Ratio of value to target, capped at 1.0; a negative value or a target of zero or less
        /// gives 0. Example: 150 of 100 gives 1.0, 25 of 100 gives 0.25, anything of 0 gives 0.
        /// </summary>
        private static double CalculateProgress(long value, long target)
        {
            if(value < 0 || target <= 0)
            {
                return 0;
            }

            return Math.Min(
                ((double) value/target),
                1.0);
        }

        /// <summary>
        /// Overall ratio across upload and download, where a negative total means that direction's
        /// size is unknown; each mix of known and unknown totals has its own branch below.
        /// </summary>
        private static double CalculateProgress(
            long uploaded,
            long totalToUpload,
            long downloaded,
            long totalToDownload)
        {
            // Nothing to measure when neither total is positive; this also keeps the next division
            // away from a zero denominator.
            if(totalToUpload <= 0 && totalToDownload <= 0)
            {
                return 0;
            }

            // Both sizes known: bytes moved over bytes expected, with negative counts taken as
            // zero. Example: 200 uploaded of 200 and 300 downloaded of 800 give 500 / 1000 = 0.5.
            if(totalToUpload >= 0 && totalToDownload >= 0)
            {
                return
                    ((double) Math.Max(0, uploaded) + Math.Max(0, downloaded)) /
                        ((double) totalToUpload + totalToDownload);
            }

            // Reached only when the download size is unknown, so the upload counts for at most 0.8
            // of the whole; 50 of 100 uploaded gives 0.4.
            if(totalToUpload >= 0)
            {
                return 0.8 * CalculateProgress(uploaded, totalToUpload);
            }

            // Reached only when the upload size is unknown: the upload is taken as the first 0.1
            // and the download fills the other 0.9, so 50 of 100 downloaded gives 0.55.
            if(totalToDownload >= 0)
            {
                return 0.1 + 0.9 * CalculateProgress(downloaded, totalToDownload);
            }

            return 0;
        }

        /// <summary>
        /// Snapshot for a queued transfer: every count and ratio is zero and no status code is
        /// known.
        /// </summary>
        public static TransferProgress CreateWaiting(
            WaitingReason reason = WaitingReason.Unknown)
        {
            return new TransferProgress
            {
                State = TransferState.Waiting,
                WaitingReason = reason,
                Uploaded = 0,
                TotalToUpload = 0,
                UploadProgress = 0,
                StatusCode = null,
                Downloaded = 0,
                TotalToDownload = 0,
                DownloadProgress = 0,
                Progress = 0,
            };
        }

        /// <summary>
        /// Snapshot during a download, with the upload treated as done: UploadProgress is 1.0 and
        /// the upload total equals the uploaded count.
        /// </summary>
        public static TransferProgress CreateDownload(
            long uploaded,
            long? statusCode,
            long downloaded,
            long totalToDownload)
        {
            uploaded = Math.Max(uploaded, 0);
            downloaded = Math.Max(downloaded, 0);
            // An unknown or too-small total becomes the downloaded count, keeping the ratio at or
            // below 1. Example: 300 downloaded with total -1 becomes 300 of 300, so
            // DownloadProgress and Progress are 1; 0 downloaded with total -1 gives 0 of 0 and
            // progress 0.
            totalToDownload = Math.Max(totalToDownload, downloaded);
            return new TransferProgress
            {
                State = TransferState.Transferring,
                Uploaded = uploaded,
                TotalToUpload = uploaded,
                UploadProgress = 1.0,
                StatusCode = statusCode,
                Downloaded = downloaded,
                TotalToDownload = totalToDownload,
                DownloadProgress = CalculateProgress(downloaded, totalToDownload),
                Progress = CalculateProgress(uploaded, uploaded, downloaded, totalToDownload),
            };
        }

        /// <summary>
        /// Keeps the counts and the pause reason; counts and totals are clamped as in
        /// CreateDownload, and UploadProgress uses the clamped upload total.
        /// </summary>
        public static TransferProgress CreatePaused(
            long uploaded,
            long totalToUpload,
            long? statusCode,
            long downloaded,
            long totalToDownload,
            PauseReason pauseReason = PauseReason.Unknown)
        {
            uploaded = Math.Max(uploaded, 0);
            totalToUpload = Math.Max(totalToUpload, uploaded);
            downloaded = Math.Max(downloaded, 0);
            totalToDownload = Math.Max(totalToDownload, downloaded);
            return new TransferProgress
            {
                State = TransferState.Paused,
                PauseReason = pauseReason,
                Uploaded = uploaded,
                TotalToUpload = totalToUpload,
                UploadProgress = CalculateProgress(uploaded, totalToUpload),
                StatusCode = statusCode,
                Downloaded = downloaded,
                TotalToDownload = totalToDownload,
                DownloadProgress = CalculateProgress(downloaded, totalToDownload),
                Progress = CalculateProgress(uploaded, uploaded, downloaded, totalToDownload),
            };
        }

        /// <summary>
        /// Totals are set to the clamped counts and every ratio to 1, so a completing transfer
        /// always reports full progress.
        /// </summary>
        public static TransferProgress CreateCompleting(
            long uploaded,
            long? statusCode,
            long downloaded)
        {
            uploaded = Math.Max(uploaded, 0);
            downloaded = Math.Max(downloaded, 0);
            return new TransferProgress
            {
                State = TransferState.Completing,
                Uploaded = uploaded,
                TotalToUpload = uploaded,
                UploadProgress = 1.0,
                StatusCode = statusCode,
                Downloaded = downloaded,
                TotalToDownload = downloaded,
                DownloadProgress = 1,
                Progress = 1,
            };
        }

        /// <summary>
        /// Same figures as CreateCompleting, but in the Completed state, which IsFinal treats as
        /// final.
        /// </summary>
        public static TransferProgress CreateCompleted(
            long uploaded,
            long? statusCode,
            long downloaded)
        {
            uploaded = Math.Max(uploaded, 0);
            downloaded = Math.Max(downloaded, 0);
            return new TransferProgress
            {
                State = TransferState.Completed,
                Uploaded = uploaded,
                TotalToUpload = uploaded,
                UploadProgress = 1.0,
                StatusCode = statusCode,
                Downloaded = downloaded,
                TotalToDownload = downloaded,
                DownloadProgress = 1,
                Progress = 1,
            };
        }

        /// <summary>
        /// Counts are unknown after a cancel, so they are null, while every ratio is 1, as for a
        /// finished transfer.
        /// </summary>
        public static TransferProgress CreateCancelled()
        {
            return new TransferProgress
            {
                State = TransferState.Cancelled,
                Uploaded = null,
                TotalToUpload = null,
                UploadProgress = 1.0,
                StatusCode = null,
                Downloaded = null,
                TotalToDownload = null,
                DownloadProgress = 1,
                Progress = 1,
            };
        }

        /// <summary>
        /// Like CreateCancelled, but in the Failed state and carrying the reason, which is Unknown
        /// when none is given.
        /// </summary>
        public static TransferProgress CreateError(
            ErrorReason errorReason = ErrorReason.Unknown)
        {
            return new TransferProgress
            {
                State = TransferState.Failed,
                ErrorReason = errorReason,
                Uploaded = null,
                TotalToUpload = null,
                UploadProgress = 1.0,
                StatusCode = null,
                Downloaded = null,
                TotalToDownload = null,
                DownloadProgress = 1,
                Progress = 1,
            };
        }

        /// <summary>
        /// The progress of an item that has no transfer: nothing is known and nothing is done.
        /// </summary>
        public static TransferProgress CreateNotFound()
        {
            // Only State is set: ratios stay 0, counts and StatusCode null, and both reasons keep
            // their zero value, Unknown.
            return new TransferProgress
            {
                State = TransferState.NotFound,
            };
        }

        /// <summary>
        /// Shared instance from the parameterless constructor: State is Waiting, the enum's zero
        /// value, Progress is 0 and every count is null.
        /// </summary>
        public static TransferProgress Null { get; } = new TransferProgress();

        /// <summary>
        /// Reachable only from this assembly or subclasses, so other code gets instances from the
        /// factories or Null.
        /// </summary>
        protected internal TransferProgress()
        {
        }

        /// <summary>
        /// Combined upload and download ratio from the four-argument CalculateProgress, or 1 in the
        /// completing, completed, cancelled and failed snapshots.
        /// </summary>
        public double Progress
        {
            get
            {
                return mProgress;
            }

            private set
            {
                mProgress = value;
            }
        }

        /// <summary>
        /// Null in the cancelled, failed, not-found and Null snapshots; in the others it is clamped
        /// to zero or more.
        /// </summary>
        public long? Uploaded
        {
            get
            {
                return mUploaded;
            }

            private set
            {
                mUploaded = value;
            }
        }

        /// <summary>
        /// Set-only, like TotalToDownload, UploadProgress and DownloadProgress: the factories store
        /// a value here that no getter reads back.
        /// </summary>
        private long? TotalToUpload
        {
            set
            {
                mTotalToUpload = value;
            }
        }

        private double UploadProgress
        {
            set
            {
                mUploadProgress = value;
            }
        }

        public long? Downloaded
        {
            get
            {
                return mDownloaded;
            }

            private set
            {
                mDownloaded = value;
            }
        }

        private long? TotalToDownload
        {
            set
            {
                mTotalToDownload = value;
            }
        }

        private double DownloadProgress
        {
            set
            {
                mDownloadProgress = value;
            }
        }

        /// <summary>
        /// Passed in by the download, paused, completing and completed factories; null in every
        /// other snapshot.
        /// </summary>
        public long? StatusCode
        {
            get
            {
                return mStatusCode;
            }

            private set
            {
                mStatusCode = value;
            }
        }

        /// <summary>
        /// Several names alias each value, so a test such as IsFinal is more reliable than matching
        /// names.
        /// </summary>
        public TransferState State
        {
            get
            {
                return mState;
            }

            private set
            {
                mState = value;
            }
        }

        /// <summary>
        /// Set-only, and written only by CreateWaiting.
        /// </summary>
        private WaitingReason WaitingReason
        {
            set
            {
                mWaitingReason = value;
            }
        }

        /// <summary>
        /// Unknown unless the instance came from CreateError with a reason.
        /// </summary>
        public ErrorReason ErrorReason
        {
            get
            {
                return mErrorReason;
            }

            private set
            {
                mErrorReason = value;
            }
        }

        /// <summary>
        /// Unknown unless the instance came from CreatePaused with a reason.
        /// </summary>
        public PauseReason PauseReason
        {
            get
            {
                return mPauseReason;
            }

            private set
            {
                mPauseReason = value;
            }
        }

        /// <summary>
        /// Leaves out the byte counts and status code, as in: State = Paused; Progress = 0.5;
        /// ErrorReason = Unknown; PauseReason = WaitingForNetwork.
        /// </summary>
        public override string ToString()
        {
            return
                $"State = {State}; Progress = {Progress}; ErrorReason = {ErrorReason}; " +
                $"PauseReason = {PauseReason}";
        }
    }
}
