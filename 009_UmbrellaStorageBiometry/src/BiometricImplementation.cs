namespace Umbrella.Storage.Biometry
{
    /// <summary>
    /// Defines which biometric sensor (if any) is
    /// available on the current platform
    /// </summary>
    public enum BiometricImplementation
    {
        /// <summary>
        /// First member, so it is the default value of this enum.
        /// </summary>
        Unavailable,
        FingerprintId,
        TouchId,
        FaceId
    }
}
