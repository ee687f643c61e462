/*
 * What a transfer needs to send: the target Uri and header name-value pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Umbrella.Web.Transfer
{
    public interface ITransferRequest
    {
        Uri Uri { get; }
        ImmutableList<KeyValuePair<string, string>> Headers { get; }
    }
}
