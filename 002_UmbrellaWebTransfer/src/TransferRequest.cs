/*
 * Mutable request carrying the Uri, HTTP method and headers, with preference and priority exposed
 * read-only and everything shown by ToString.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Umbrella.Web.Transfer
{
    public class TransferRequest : ITransferRequest
    {
        private TransferPreference mTransferPreference;
        private TransferPriority mPriority;

        public TransferRequest()
        {
            // Defaults to GET with an empty header list, so ToString can join Headers without a
            // null check; Uri stays null until set.
            Method = "GET";
            Headers = ImmutableList<KeyValuePair<string, string>>.Empty;
        }
        
        public Uri Uri { get; set; }
        public string Method { get; set; }
        public ImmutableList<KeyValuePair<string, string>> Headers { get; set; }

        /// <summary>
        /// Both read private fields that no member of this class assigns, so they report None and
        /// Normal, the zero values.
        /// </summary>
        public TransferPreference TransferPreference => mTransferPreference;
        public TransferPriority Priority => mPriority;

        public override string ToString()
        {
            // KeyValuePair prints as [key, value], so one Accept header shows as: Headers:
            // [Accept, text/plain].
            return
                $"[{Method}] {Uri} with priority {Priority}, " +
                $"TransferPreference {TransferPreference}, Headers: {string.Join(",", Headers)}";
        }
    }
}
