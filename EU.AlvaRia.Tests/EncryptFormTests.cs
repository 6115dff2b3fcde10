/*
 * Builds a fresh EncryptFormExperimental for each test, since xUnit creates a new class instance
 * per test and disposes it after. The constructor runs the load handler and sets a key, then each
 * test calls the same handlers the menus and buttons use and reads private controls by reflection
 * to check texts, files and settings. Program.formComplex is static and is replaced by one test.
 */
using System.Reflection;
using System.Windows.Forms;

using EU.AlvaRia.Crypt.Cipher;
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Crypt.Hash;
using EU.AlvaRia.Gui.Controls;
using EU.AlvaRia.Gui.Forms;
using EU.AlvaRia.Zip;
using Xunit;

namespace EU.AlvaRia.Tests;

/// <summary>
/// 	The form's jobs, driven through its handlers under Xvfb as its menus, buttons and picture boxes call them.
/// </summary>
public class EncryptFormTests : IDisposable
{
	private readonly EncryptFormExperimental form;

	public EncryptFormTests()
	{
		// With auto install on, creating the form would install a synchronization context; awaits
		// in the handlers would then post back to this thread, and the Wait below would block it
		// forever.
		WindowsFormsSynchronizationContext.AutoInstall = false; // nothing pumps messages in a test
		this.form = new EncryptFormExperimental();
		// Blocking here means every test starts from a fully loaded form.
		this.form.EncryptFormExperimental_LoadAsync( this.form, EventArgs.Empty ).Wait();
		this.form.textBoxKey.Text = "user@machine.example";
	}

	public void Dispose() => this.form.Dispose();

	/// <summary>
	/// GetField returns null for a renamed or missing field, so a wrong name throws
	/// NullReferenceException here instead of a clear assertion failure.
	/// </summary>
	private T Field<T>( string name ) => (T)typeof( EncryptFormExperimental ).GetField( name, BindingFlags.Instance | BindingFlags.NonPublic ).GetValue( this.form );

	private TabControlWithHex Source => this.Field<TabControlWithHex>( "tabControlWithHexSrc" );

	private TabControlWithHex Destination => this.Field<TabControlWithHex>( "tabControlWithHexDest" );

	private GroupBoxFiles Files => this.Field<GroupBoxFiles>( "groupBoxFiles" );

	private string InfoMessage => this.Field<Label>( "labelInfoMessage" ).Text;

	[Fact]
	public async Task HashKeyFollowsKeyAndHashMenu()
	{
		// The hash box follows the key with the default Hex hash; after the Sha256 menu, both the
		// text and the radio list must change.
		Assert.Equal( KeyHash.Hex.Hash( "user@machine.example" ), this.form.textBoxHash.Text );
		await this.form.menuHash_Click( this.form.menuHashSha256, EventArgs.Empty );
		Assert.Equal( KeyHash.Sha256.Hash( "user@machine.example" ), this.form.textBoxHash.Text );
		Assert.Equal( "Sha256", this.form.radioButtonListHash.SelectedItem );
	}

	[Fact]
	public void SetPipelineAndHashPipeFillThePipeFromKeyAndHash()
	{
		this.form.SetPipeline_Click( this.form, EventArgs.Empty );
		// ParsePipeText turns the semicolon separated names back into ciphers, so the text box and
		// cPipe must agree after both handlers.
		var pipe = CipherEnumExtensions.ParsePipeText( this.form.textBoxPipe.Text );
		Assert.InRange( pipe.Length, 1, 8 );
		Assert.Equal( this.form.cPipe!.InPipe, pipe );
		this.form.Hash_Pipe_Click( this.form, EventArgs.Empty );
		Assert.Equal( this.form.cPipe.InPipe, CipherEnumExtensions.ParsePipeText( this.form.textBoxPipe.Text ) );
	}

	[Fact]
	public async Task EncryptThenDecryptText()
	{
		this.form.SetPipeline_Click( this.form, EventArgs.Empty );
		// The umlauts check that non-ASCII text survives the round trip.
		this.Source.AsciiText = "Zwölf Boxkämpfer jagen Viktor.";
		await this.form.Encrypt_Click( this.form, EventArgs.Empty );
		string cipherText = this.Destination.AsciiText;
		Assert.NotEmpty( cipherText );
		Assert.DoesNotContain( "Boxk", cipherText );
		this.Source.AsciiText = cipherText;
		await this.form.Decrypt_Click( this.form, EventArgs.Empty );
		Assert.Equal( "Zwölf Boxkämpfer jagen Viktor.", this.Destination.AsciiText );
	}

	[Fact]
	public async Task EncryptFileToTempVerifiesItAndDecryptsWithSettingsFromItsName()
	{
		string directory = Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) ) ).FullName;
		string fileName = Path.Combine( directory, Guid.NewGuid().ToString( "N" ) + ".bin" );
		// Byte i is i × 13 cut to 8 bits, so i = 20 gives 260, stored as 4.
		byte[] bytes = Enumerable.Range( 0, 5000 ).Select( i => (byte)( i * 13 ) ).ToArray();
		File.WriteAllBytes( fileName, bytes );

		// GZip and Hex16 are chosen before the pipe, so the output name carries them.
		this.form.FileAddedAction( fileName );
		await this.form.SetCompressionAsync( this.form.zmenuGZip );
		await this.form.SetEncodingAsync( this.form.menuEncHex16 );
		this.form.SetPipeline_Click( this.form, EventArgs.Empty );
		string pipeText = this.form.textBoxPipe.Text;
		await this.form.Encrypt_Click( this.form, EventArgs.Empty );
		Assert.Equal( "Encryption verified", this.InfoMessage );
		// The tag holds the output path inside braces, which Trim removes.
		string outFile = this.Files.pictureBoxFileOut.Tag.ToString().Trim( '{', '}' );
		Assert.Equal( Path.GetFileName( outFile ), this.Files.labelOutputFile.Text );
		Assert.StartsWith( Path.Combine( Path.GetTempPath(), Path.GetFileName( fileName ) ), outFile );

		// Compression, encoding and pipe are changed here so the asserts below prove that adding
		// the file restores them from its name.
		await this.form.SetCompressionAsync( this.form.zmenuNone );
		await this.form.SetEncodingAsync( this.form.menuEncBase32 );
		this.form.textBoxPipe.Text = "";
		this.Field<ToolStripMenuItem>( "menuItemCreatePipeSettingsFromFileName" ).Checked = true;
		this.form.FileAddedAction( outFile );
		Assert.Equal( pipeText, this.form.textBoxPipe.Text );
		Assert.Equal( ZipType.GZip, this.form.GetZip() );
		await this.form.Decrypt_Click( this.form, EventArgs.Empty );
		Assert.Equal( "file decrypted", this.InfoMessage );
		Assert.Equal( bytes, File.ReadAllBytes( Path.Combine( Path.GetTempPath(), Path.GetFileName( fileName ) ) ) );
	}

	[Fact]
	public async Task EmptyKeyIsWarnedAndNothingIsEncrypted()
	{
		this.form.textBoxKey.Text = "";
		this.Source.AsciiText = "plain";
		this.form.SetPipeline_Click( this.form, EventArgs.Empty );
		Assert.Equal( "Key is empty!", this.InfoMessage );
		Assert.Equal( "", this.form.textBoxPipe.Text );
		// Clearing the label shows that Encrypt_Click itself sets the warning again.
		this.Field<Label>( "labelInfoMessage" ).Text = "";
		await this.form.Encrypt_Click( this.form, EventArgs.Empty );
		Assert.Equal( "Key is empty!", this.InfoMessage );
		Assert.Equal( "", this.Destination.AsciiText );
	}

	[Fact]
	public void AddAlgorithmAppendsUpToEightCiphers()
	{
		this.form.pictureBoxAddAlgo_Click( this.form, EventArgs.Empty ); // nothing chosen yet
		Assert.Equal( "", this.form.textBoxPipe.Text );
		this.form.comboBoxAlgo.SelectedItem = CipherEnum.Serpent.ToString();
		this.form.pictureBoxAddAlgo_Click( this.form, EventArgs.Empty );
		Assert.Equal( "Serpent;", this.form.textBoxPipe.Text );
		Assert.Equal( new[] { CipherEnum.Serpent }, this.form.cPipe!.InPipe );

		// Eight ciphers fill the pipe, so a ninth add is refused and leaves the text unchanged.
		string eight = string.Concat( Enumerable.Repeat( "Aes;", 8 ) );
		this.form.textBoxPipe.Text = eight;
		this.form.pictureBoxAddAlgo_Click( this.form, EventArgs.Empty );
		Assert.Equal( "Max 8 algorithms in pipe reached!", this.InfoMessage );
		Assert.Equal( eight, this.form.textBoxPipe.Text );
	}

	[Fact]
	public void RandomTextIsAFortune()
	{
		this.form.RandomText_Click( this.form, EventArgs.Empty );
		Assert.Contains( this.Source.AsciiText, Gui.ResReader.GetFortunes() );
	}

	[Fact]
	public void RandomImageBecomesTheInputFile()
	{
		this.form.LoadImage_Click( this.form, EventArgs.Empty );
		// A 96 px thumbnail shows the file loaded as an image; any other file yields the file icon
		// resource.
		string fileName = this.form.FileMatches();
		Assert.True( File.Exists( fileName ) );
		Assert.Equal( Path.GetFileName( fileName ), this.Files.labelFileIn.Text );
		Assert.Equal( 96, Gui.Helper.ExtensionMethods.GetImageThumbnailFromFile( fileName ).Width );
	}

	[Fact]
	public async Task ResetAndDeleteClearThePipe()
	{
		this.form.SetPipeline_Click( this.form, EventArgs.Empty );
		// The delete handler is private, so it is invoked by reflection.
		typeof( EncryptFormExperimental ).GetMethod( "pictureBoxDelete_Click", BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( this.form, new object[] { this.form, EventArgs.Empty } );
		Assert.Equal( "", this.form.textBoxPipe.Text );
		Assert.Empty( this.form.cPipe!.InPipe );

		this.Source.AsciiText = "plain";
		await this.form.Reset_Click( this.form, EventArgs.Empty );
		// Reset drops the pipe to null, while delete only empties it.
		Assert.Null( this.form.cPipe );
		Assert.Equal( "", this.Source.AsciiText );
		Assert.StartsWith( "[", this.Files.labelFileIn.Text );
	}

	[Fact]
	public async Task ComboBoxesAndMenusChooseTheSameSettings()
	{
		this.form.comboBoxCipherModes.SelectedItem = "ECB";
		this.form.comboBoxEncoding.SelectedItem = "Ascii85";
		this.form.comboBoxCompression.SelectedItem = "Zip";
		// The delay gives any asynchronous selection change handling time to finish before the
		// getters read the settings.
		await Task.Delay( 100 );
		Assert.Equal( CipherMode2.ECB, this.form.GetCipherMode2() );
		Assert.Equal( EncodingType.Ascii85, this.form.GetEncoding() );
		Assert.Equal( ZipType.Zip, this.form.GetZip() );
	}

	[Fact]
	public void MainFormComplexMenuShowsTheOtherForm()
	{
		// The menu shows whatever the static field holds, so a new form is put there and disposed
		// at the end.
		using var formComplex = Gui.Program.formComplex = new EncryptForm();
		this.form.menuMainFormComplex_Click( this.form, EventArgs.Empty );
		Assert.True( formComplex.Visible );
		formComplex.Hide();
	}

	[Fact]
	public void HexTabShowsTheDecodedBytes()
	{
		this.Destination.EncoderType = EncodingType.Base64;
		// AAEC/w== decodes to 00 01 02 ff, four bytes, which fits on one hex line of sixteen.
		this.Destination.AsciiText = "AAEC/w==";
		var tabControl = (TabControl)this.Destination.Controls[0];
		Assert.Equal( "00 01 02 ff", tabControl.TabPages[1].Controls[0].Text );
	}

	[Fact]
	public async Task VerificationFailsForAnotherSource()
	{
		string directory = Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) ) ).FullName;
		string source = Path.Combine( directory, "source.bin" ), other = Path.Combine( directory, "other.bin" ), encrypted = Path.Combine( directory, "source.bin.hex" );
		// The source holds 100 zero bytes and the other file 100 one bytes, so its first compared
		// byte and its hash both differ from the decrypted zeros.
		File.WriteAllBytes( source, new byte[100] );
		File.WriteAllBytes( other, Enumerable.Repeat( (byte)1, 100 ).ToArray() );
		var pipe = new MatrixPipe( new[] { CipherEnum.Aes }, 8, EncodingType.Base64, ZipType.None, KeyHash.Hex, CipherMode2.CBC );
		File.WriteAllBytes( encrypted, pipe.EncryptEncodeBytes( new byte[100], "key", "hash", EncodingType.Base64, ZipType.None, KeyHash.Hex, CipherMode2.CBC ) );
		Assert.True( await this.form.VerifyEncryptedFileShaAsync( source, encrypted, "key", "hash", pipe ) );
		Assert.True( await this.form.VerifyEncryptedFileBytesAsync( source, encrypted, "key", "hash", pipe ) );
		Assert.False( await this.form.VerifyEncryptedFileShaAsync( other, encrypted, "key", "hash", pipe ) );
		Assert.False( await this.form.VerifyEncryptedFileBytesAsync( other, encrypted, "key", "hash", pipe ) );
	}
}
