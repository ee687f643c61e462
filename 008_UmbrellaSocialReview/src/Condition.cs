using System.Threading;
using System.Threading.Tasks;
using System;

namespace Umbrella.Social.Review;

/// <summary>
/// A condition that must be taken for the user to be prompted to review the application.
/// </summary>
/// <param name="ct"></param>
/// <param name="data"></param>
/// <param name="now"></param>
/// <returns></returns>

    public delegate Task<bool> Condition(CancellationToken ct, ReviewServiceData data, DateTimeOffset now);
