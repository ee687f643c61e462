namespace Umbrella.Storage.Biometry
{
	/// <summary>
	/// The fingerprint reader service the encryption flow uses (see <see cref="FingerprintService"/>).
	/// </summary>
	public interface IFingerprintService
	{
	}

	/// <summary>
	/// Authenticates the device's user.
	/// </summary>
	public interface IUserAuthenticationService
	{
	}

	/// <summary>
	/// Encrypts data for the authenticated user.
	/// </summary>
	public interface IAuthorizedUserEncryptionService
	{
	}

	/// <summary>
	/// Signs data for the authenticated user.
	/// </summary>
	public interface IAuthorizedUserSigningService
	{
	}

	/// <summary>
	/// Encrypts and decrypts data behind a biometric check.
	/// </summary>
	public interface IBiometricEncryptionFlowService
	{
	}

	/// <summary>
	/// Receives the events of the biometric encryption flow.
	/// </summary>
	public interface IEventsDelegate
	{
	}

	/// <summary>
	/// Keeps the data of the biometric encryption flow.
	/// </summary>
	public interface IPersistenceDelegate
	{
	}
}
