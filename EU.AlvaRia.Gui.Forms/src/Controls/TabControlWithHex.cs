using System.Text;

using EU.AlvaRia.Crypt.EnDeCoding;

namespace EU.AlvaRia.Gui.Controls;

/// <summary>
/// 	A control with a tab control: an ASCII tab holding a text and a hex tab showing the bytes of that text.
/// </summary>
public class TabControlWithHex : UserControl
{
	private readonly TextBox textBoxAscii = new() { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
	private readonly TextBox textBoxHex = new() { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, ReadOnly = true };

	/// <summary>
	/// 	Initializes a new instance of the <see cref="TabControlWithHex" /> class.
	/// </summary>
	public TabControlWithHex()
	{
		TabPage tabPageAscii = new( "ASCII" );
		TabPage tabPageHex = new( "Hex" );
		tabPageAscii.Controls.Add( this.textBoxAscii );
		tabPageHex.Controls.Add( this.textBoxHex );
		TabControl tabControl = new() { Dock = DockStyle.Fill };
		tabControl.TabPages.AddRange( new[] { tabPageAscii, tabPageHex } );
		this.Controls.Add( tabControl );
		this.textBoxAscii.TextChanged += ( sender, e ) => this.textBoxHex.Text = this.GetHexText();
	}

	/// <summary>
	/// 	The text of the ASCII tab.
	/// </summary>
	public string AsciiText
	{
		get => this.textBoxAscii.Text;
		set => this.textBoxAscii.Text = value;
	}

	/// <summary>
	/// 	Whether the text of the ASCII tab is read only.
	/// </summary>
	public bool AsciiTextReadonly
	{
		get => this.textBoxAscii.ReadOnly;
		set => this.textBoxAscii.ReadOnly = value;
	}

	/// <summary>
	/// 	The encoding of the text: the hex tab shows the decoded bytes, or the UTF-8 bytes of the text for None.
	/// </summary>
	public EncodingType EncoderType { get; set; } = EncodingType.None;

	private string GetHexText()
	{
		byte[] bytes = this.EncoderType == EncodingType.None ? Encoding.UTF8.GetBytes( this.AsciiText ) : this.EncoderType.DecodeText( this.AsciiText );
		return string.Join( Environment.NewLine, bytes.Select( ( b, i ) => ( i, b ) ).GroupBy( x => x.i / 16 )
			.Select( line => string.Join( " ", line.Select( x => x.b.ToString( "x2" ) ) ) ) );
	}
}
