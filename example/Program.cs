using System;
using System.IO;
using wpflib;

namespace example
{
	/// <summary>
	/// No argument: the new-QR dialog on the current folder. "edit FILE": the edit dialog on FILE.
	/// "create PATH TEMPLATE SIZE YES|NO VALUE...": CreateQrCode without a dialog.
	/// </summary>
	static class Program
	{
		[STAThread]
		static int Main (string[] args)
		{
			string config = Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "qrconfig.xml");
			string folder = Environment.CurrentDirectory;
			bool edit = args.Length == 2 && args[0] == "edit";
			CustomizableWin win = edit ? CustomizableWin.editQr (config, folder, args[1]) : new CustomizableWin (config, folder);
			if(win.getConfigFileStatus () != 2) {
				Console.WriteLine ("config file status: " + win.getConfigFileStatus ());
				return 1;
			}
			if(args.Length > 0 && args[0] == "create") {
				Console.WriteLine (win.CreateQrCode (args));
				return 0;
			}
			win.ShowDialog ();
			Console.WriteLine (win.DestinationFilePath);
			return 0;
		}
	}
}
