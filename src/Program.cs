namespace FF2_WSC_SaveState_Editor
{
	using System;
	using System.Windows.Forms;
	
	/// <summary>
	/// Starts the editor.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Runs the main window, which opens the file named by the first argument, if any.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm((args.Length > 0) ? args[0] : null));
		}
	}
}
