using System;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller {
    /// <summary>
    /// Main Class
    /// </summary>
	static class Program	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()		{
			try {
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new MainForm());

			} catch(Exception ex) {
				// Any exception escaping the form, including one thrown by the MainForm
				// constructor, ends here and is shown with its message, stack trace and inner
				// exception in one box.
				MessageBox.Show("MESSAGE\n" + ex.Message + "\nSTACKTRACE\n" + ex.StackTrace + "\nINNER EXCEPTION\n" + ex.InnerException);
			}

		}
	}
}
