/*
 * Why a transfer failed, as stored by TransferProgress.CreateError; Unknown is zero and its
 * default, and several members name HTTP error statuses.
 */
namespace Umbrella.Web.Transfer
{
    public enum ErrorReason
    {
        Unknown,
        FileError,
        UnhandledHttpCode,
        HttpDataError,
        TooManyRedirects,
        InsufficientSpace,
        DeviceNotFound,
        CannotResume,
        FileAlreadyExists,
        BadGateway,
        BadRequest,
        Unauthorized,
        Forbidden,
        NotFound,
        InternalServerError,
        GatewayTimeout,
        ApplicationError,
    }
}
