using EU.AlvaRia.Gui.Forms;

namespace EU.AlvaRia.Gui;

/// <summary>
/// 	The program's start: runs the <see cref="EncryptFormExperimental" /> as main window.
/// </summary>
public static class Program
{
	/// <summary>
	/// 	The complex form, opened from the menu "MainForm Complex" of the main window.
	/// </summary>
	public static EncryptForm? formComplex;

	/// <summary>
	/// 	Counts the info messages shown by the forms.
	/// </summary>
	public static int ProgramCount;

	/// <summary>
	/// 	The main entry point for the application.
	/// </summary>
	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault( false );
		formComplex = new EncryptForm();
		Application.Run( new EncryptFormExperimental() );
	}
}
