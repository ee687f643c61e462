/*
 * Models one queued background transfer: the Id, source and destination, extra data, headers,
 * network preference, priority and enqueue date it was created with, plus the service that owns
 * it. Equality and hashing both use only Id, so two items with the same Id are equal whatever
 * their other fields hold.
 */
namespace Umbrella.Web.Transfer.Legacy
{
	using System;
	using System.Collections.Generic;
	using Uno.Extensions;

	public class BackgroundTransferItem : IBackgroundTransferItemInternal, IBackgroundTransferItem
	{
		private readonly IBackgroundTransferService _ownerService;

		private readonly string _sourceUri;

		private readonly string _destinationUri;

		private readonly IDictionary<string, string> _extraData;

		private readonly TransferPreference _transferPreference;

		private readonly IDictionary<string, string> _headers;

		private readonly BackgroundTransferPriority _priority;

		private DateTime _enqueueDate;

		internal BackgroundTransferItem(IBackgroundTransferService ownerService, string id, string sourceUri, string destinationUri, IDictionary<string, string> extraData, IDictionary<string, string> headers, TransferPreference transferPreference, BackgroundTransferPriority priority, DateTime enqueueDate = default)
		{
			// Only the owner service is checked for null; every other argument, including a null
			// id, is stored as given.
			_ownerService = ownerService.Validation().NotNull(nameof(ownerService));
			Id = id;
			_sourceUri = sourceUri;
			_destinationUri = destinationUri;
			_extraData = extraData;
			_headers = headers;
			_transferPreference = transferPreference;
			_priority = priority;
			EnqueueDate = enqueueDate;
		}


		public string Id { get; }

		public DateTime EnqueueDate
		{
			set { _enqueueDate = value; }
		}


		public override int GetHashCode()
		{
			// A null Id hashes to 0, so it stays consistent with an Equals that compares Id alone.
			return Id?.GetHashCode() ?? 0;
		}

		public override bool Equals(object obj)
		{
			return this.Equality().Equal(obj, Fields);
		}

		/// <summary>
		/// Id is the only entry, so Equals ignores source, destination, headers and every other
		/// field.
		/// </summary>
		private static readonly Func<BackgroundTransferItem, object[]> Fields = obj => new object[]
		{
			obj.Id,
		};
	}
}
