/*
 * Each InlineData row goes through a new RegexUtilities, and the test compares the returned
 * validity with the expected value.
 */
using wpflib;
using Xunit;

namespace tests
{
	public class RegexUtilitiesTests
	{
		[Theory]
		[InlineData ("john.doe@example.com", true)]
		[InlineData (null, false)]
		[InlineData ("", false)]
		[InlineData ("john.doe", false)]
		[InlineData ("john@example", false)]
		[InlineData ("john doe@example.com", false)]
		[InlineData ("john@@example.com", false)]
		[InlineData ("john@example.", false)]
		[InlineData ("john@example.com\n", false)]
		public void EmailRules (string value, bool valid)
		{
			// The rows ending in a newline are rejected only because the patterns end in \z, since
			// $ would also match before a final newline.
			Assert.Equal (valid, new RegexUtilities ().IsValidEmail (value));
		}

		/// <summary>
		/// "555-" fails because each separator run must be followed by digits, and "12++34" fails
		/// because "+" is allowed only at the start.
		/// </summary>
		[Theory]
		[InlineData ("5551234", true)]
		[InlineData ("+1 (555) 123-4567", true)]
		[InlineData ("030.123.45", true)]
		[InlineData (null, false)]
		[InlineData ("", false)]
		[InlineData ("+", false)]
		[InlineData ("555-", false)]
		[InlineData ("555 12a4", false)]
		[InlineData ("12++34", false)]
		[InlineData ("5551234\n", false)]
		public void PhoneNumberRules (string value, bool valid)
		{
			Assert.Equal (valid, new RegexUtilities ().IsValidPhoneNumber (value));
		}
	}
}
