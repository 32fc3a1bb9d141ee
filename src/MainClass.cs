/*
 * Each method shows a message box captioned with strtable.winTitle and returns only after the user
 * closes it.
 */
using System;
using System.Windows;
using wpflib.res;

namespace wpflib
{
	/// <summary>
	/// The library's messages to the user.
	/// </summary>
	public static class MainClass
	{
		public static void ShowMessage (string message)
		{
			MessageBox.Show (message, strtable.winTitle);
		}

		public static void ShowException (Exception ex)
		{
			// Only the exception's Message is shown, with an error icon, so its type and stack
			// trace are dropped.
			MessageBox.Show (ex.Message, strtable.winTitle, MessageBoxButton.OK, MessageBoxImage.Error);
		}
	}
}
