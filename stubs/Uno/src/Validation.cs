// Stand-in for the Uno utility libraries: the input checks the view models call (Uno.Validation).
using System.Text.RegularExpressions;

namespace Uno.Validation
{
	public static class ValidationHelper
	{
		private static readonly Regex _email = new Regex(@"^[^@\s]+@[^@\s.]+(\.[^@\s.]+)+$", RegexOptions.CultureInvariant);

		/// <summary>True for an address of the form local@domain.tld (one @, no white space, a dotted domain).</summary>
		public static bool IsEmail(string value) => value != null && _email.IsMatch(value);
	}
}
