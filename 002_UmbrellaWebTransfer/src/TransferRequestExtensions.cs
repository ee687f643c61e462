/*
 * Fluent helper that sets a request's Uri and returns the same request for chaining.
 */
using System;
using System.Collections.Immutable;

namespace Umbrella.Web.Transfer
{
    public static class TransferRequestExtensions
    {
        public static TransferRequest SourceUri(
            this TransferRequest request,
            Uri uri)
        {
            request.Uri = uri;
            return request;
        }
    }
}
