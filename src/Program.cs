/*
 * Runs Form1 as the main window until it closes, after enabling visual styles.
 */
using System;
using System.Windows.Forms;

namespace V2
{
	static class Program
	{
		/// <summary>
		/// main entry point
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
