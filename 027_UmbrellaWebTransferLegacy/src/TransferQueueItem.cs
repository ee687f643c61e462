/*
 * Holds the persisted form of a queued transfer, which BuildQueue loads and matches against
 * DownloadManager entries by Id. Each property only returns its private field, and nothing in this
 * class assigns those fields. EditorBrowsable(Never) hides the type and its members from editor
 * completion lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Umbrella.Web.Transfer.Legacy
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class TransferQueueItem
	{
		/// <summary>
		/// For BuildQueue to match this record, Id must be the download's numeric id as invariant
		/// text; the match ignores case.
		/// </summary>
		private string _id;
		private string _sourceUri;
		private string _destinationUri;
		private DateTime _enqueueDate;
		private IDictionary<string, string> _extraData;
		private TransferPreference _transferPreference;
		private IDictionary<string, string> _headers;
		private BackgroundTransferPriority _priority;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public string Id
		{
			get { return _id; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public string SourceUri
		{
			get { return _sourceUri; }
		}

		/// <summary>
		/// Used only when the download manager reports no file path for the matching download.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string DestinationUri
		{
			get { return _destinationUri; }
		}

		/// <summary>
		/// Copied unchanged into the rebuilt BackgroundTransferItem.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DateTime EnqueueDate
		{
			get { return _enqueueDate; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IDictionary<string, string> ExtraData
		{
			get { return _extraData; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public TransferPreference TransferPreference
		{
			get { return _transferPreference; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IDictionary<string, string> Headers
		{
			get { return _headers; }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public BackgroundTransferPriority Priority
		{
			get { return _priority; }
		}
	}
}
