using System.Text.RegularExpressions;

namespace wpflib
{
	/// <summary>
	/// The checks of the Email and PhoneNumber fields.
	/// </summary>
	public class RegexUtilities
	{
		/// <summary>
		/// A name, "@" and a domain with a dot, with no spaces.
		/// </summary>
		public bool IsValidEmail (string str)
		{
			return !string.IsNullOrEmpty (str) && Regex.IsMatch (str, @"^[^@\s]+@[^@\s]+\.[^@\s.]+\z");
		}

		/// <summary>
		/// An optional leading "+", then digits, with spaces, dashes, dots or parentheses between
		/// them.
		/// </summary>
		public bool IsValidPhoneNumber (string str)
		{
			return !string.IsNullOrEmpty (str) && Regex.IsMatch (str, @"^\+?\d+([ .()-]+\d+)*\z");
		}
	}
}
