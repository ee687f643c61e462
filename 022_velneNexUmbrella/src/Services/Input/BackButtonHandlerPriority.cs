namespace velneNex.Umbrella.Services.Input
{
	/// <summary>
	/// This is following the same model as Android to define back buttons priority
	/// </summary>
	public class BackButtonHandlerPriority
	{
		/// <summary>
		/// Values follow Android's model, higher meaning more precedence: this one outranks the
		/// window default of 500.
		/// </summary>
		public static BackButtonHandlerPriority ViewActivitiesController { get; } = new BackButtonHandlerPriority(1000);

		static readonly BackButtonHandlerPriority WindowDefault = new BackButtonHandlerPriority(500);

		readonly int _value;

		public static implicit operator int(BackButtonHandlerPriority priority) => priority._value;

		private BackButtonHandlerPriority(int value)
			=> _value = value;
	}
}
