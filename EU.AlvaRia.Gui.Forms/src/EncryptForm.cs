namespace EU.AlvaRia.Gui.Forms;

/// <summary>
/// 	The complex form that <see cref="Program.formComplex" /> holds and the menu "MainForm Complex" shows;
/// 	<see cref="EncryptFormExperimental" /> is its rework. Closing it ends the program.
/// </summary>
public class EncryptForm : EncryptFormBase
{
	/// <summary>
	/// 	Initializes a new instance of the <see cref="EncryptForm" /> class.
	/// </summary>
	public EncryptForm()
	{
		this.Name = nameof( EncryptForm );
		this.Text = nameof( EncryptForm );
		this.ClientSize = new Size( 1008, 729 );
		this.FormClosed += this.menuFileExit_Close;
	}
}
