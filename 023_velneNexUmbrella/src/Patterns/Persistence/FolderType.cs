namespace velneNex.Umbrella.Patterns.Persistence
{
	/// <summary>
	/// The application folders a file persister can keep its file in.
	/// </summary>
	public enum FolderType
	{
		/// <summary>
		/// Application data that is not backed up with the device.
		/// </summary>
		NotBackedUp,
	}
}
