using System.Security.Cryptography;

using EU.AlvaRia.Crypt.Cipher;
using EU.AlvaRia.Gui.Helper;
using EU.AlvaRia.Gui.Sound;
using Microsoft.Win32;

namespace EU.AlvaRia.Gui.Forms;

/// <summary>
/// 	The base of the encrypt forms: thread safe setters, sounds, drag and drop, file verification and the common menus.
/// </summary>
public class EncryptFormBase : Form
{
	/// <summary>
	/// 	The files the form knows: opened, encrypted and decrypted ones.
	/// </summary>
	protected internal static List<string> HashFiles = new();

	protected internal readonly object _Lock = new();
	protected internal bool isDragMode;
	protected internal DragDropEffects _dragDropEffect = DragDropEffects.None;
	protected internal Cursor? NormalCursor;
	protected internal Cursor? NoDropCursor;

	/// <summary>
	/// 	Initializes a new instance of the <see cref="EncryptFormBase" /> class and wires the drag events.
	/// </summary>
	public EncryptFormBase()
	{
		this.AllowDrop = true;
		this.DragEnter += ( sender, e ) => this.DragEnterOver( this.GetDragFiles( e ), Helper.DragNDropState.DragEnter, e );
		this.DragOver += ( sender, e ) => this.DragEnterOver( this.GetDragFiles( e ), Helper.DragNDropState.DragOver, e );
	}

	private string[] GetDragFiles( DragEventArgs e ) => e.Data?.GetData( DataFormats.FileDrop ) as string[] ?? new[] { "" };

	/// <summary>
	/// 	Handles a drag entering or moving over the form.
	/// </summary>
	/// <param name="files">The dragged files.</param>
	/// <param name="dragNDropState">The drag and drop state.</param>
	/// <param name="e">The event arguments.</param>
	public virtual void DragEnterOver( string[] files, Helper.DragNDropState dragNDropState, DragEventArgs e )
	{
		e.Effect = DragDropEffects.Copy;
	}

	/// <summary>
	/// 	Gets the key stored in the registry, or one built from the user and machine names.
	/// </summary>
	/// <returns>The key.</returns>
	protected internal string GetEmailFromRegistry()
	{
		using RegistryKey? key = Registry.CurrentUser.OpenSubKey( @"Software\EU.AlvaRia" );
		return key?.GetValue( "Email" ) as string ?? $"{Environment.UserName}@{Environment.MachineName}".ToLowerInvariant();
	}

	/// <summary>
	/// 	Sets a picture box's image, tag and visibility; this and the setters below may be called from any thread.
	/// </summary>
	protected internal void SetPictureBoxImage( PictureBox pictureBox, Image? image, string tag, bool visible ) =>
		_ = pictureBox.SetImageTagVisibleAsync( image, tag, visible );

	protected internal void SetLabelTextVisible( Label label, string text, bool visible ) => _ = label.SetTextVisibleAsync( text, visible );

	protected internal void SetLabelBackColor( Label label, Color color ) => _ = label.SetBackColorAsync( color );

	protected internal void SetStatusLabelText( ToolStripStatusLabel statusLabel, string text ) => _ = statusLabel.SetTextAsync( text );

	protected internal void SetGBoxText( GroupBox groupBox, string text ) => _ = groupBox.SetTextVisibleAsync( text, true );

	/// <summary>
	/// 	Plays a sound of the resources without blocking the form.
	/// </summary>
	/// <param name="soundName">The name of the sound resource.</param>
	protected internal Task PlaySoundFromResourcesAsync( string soundName ) => Task.Run( () => IPlayable.PlaySoundFromResource( soundName ) );

	/// <summary>
	/// 	Gets the ciphers to choose from.
	/// </summary>
	/// <param name="sorted">Whether to sort them by name.</param>
	/// <returns>The ciphers.</returns>
	protected internal CipherEnum[] GetCipherEnums( bool sorted )
	{
		var cipherEnums = (CipherEnum[])Enum.GetValues( typeof( CipherEnum ) );
		return sorted ? cipherEnums.OrderBy( cipherEnum => cipherEnum.ToString() ).ToArray() : cipherEnums;
	}

	/// <summary>
	/// 	Gets the part of a file name that holds the pipe settings, for <see cref="MatrixPipe(string)" />.
	/// </summary>
	/// <param name="fileName">The path of an encrypted file.</param>
	/// <returns>The file name with its hash, zip, pipe and encoding extensions.</returns>
	protected internal string GetCPipeFromFileName( string fileName ) => Path.GetFileName( fileName );

	/// <summary>
	/// 	Verifies an encrypted file: decrypts it with the pipe and compares the SHA-512 of the result with the source's.
	/// </summary>
	/// <returns><c>true</c> if both hashes are equal.</returns>
	protected internal async Task<bool> VerifyEncryptedFileShaAsync( string file, string outFile, string key, string hash, MatrixPipe cPipe )
	{
		using SHA512 sha512 = SHA512.Create();
		byte[] decrypted = await this.DecryptFileAsync( outFile, key, hash, cPipe );
		return sha512.ComputeHash( await File.ReadAllBytesAsync( file ) ).SequenceEqual( sha512.ComputeHash( decrypted ) );
	}

	/// <summary>
	/// 	Verifies an encrypted file: decrypts it with the pipe and compares every eighth byte of the result with the source.
	/// </summary>
	/// <returns><c>true</c> if the lengths and the compared bytes are equal.</returns>
	protected internal async Task<bool> VerifyEncryptedFileBytesAsync( string file, string outFile, string key, string hash, MatrixPipe cPipe )
	{
		byte[] source = await File.ReadAllBytesAsync( file );
		byte[] decrypted = await this.DecryptFileAsync( outFile, key, hash, cPipe );
		if( source.Length != decrypted.Length )
			return false;

		for( int i = 0; i < source.Length; i += 8 )
			if( source[i] != decrypted[i] )
				return false;

		return true;
	}

	private async Task<byte[]> DecryptFileAsync( string outFile, string key, string hash, MatrixPipe cPipe ) =>
		cPipe.DecodeDecryptBytes( await File.ReadAllBytesAsync( outFile ), key, hash, cPipe.EncodeType, cPipe.ZType, cPipe.KHash, cPipe.CMode2 );

	/// <summary>
	/// 	Shows the about box.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal Task menuAbout_Click( object sender, EventArgs e )
	{
		var assemblyName = typeof( EncryptFormBase ).Assembly.GetName();
		MessageBox.Show( this, $"{assemblyName.Name} {assemblyName.Version}{Environment.NewLine}Encrypts texts and files through a pipe of block ciphers.", "About", MessageBoxButtons.OK, MessageBoxIcon.Information );

		return Task.CompletedTask;
	}

	/// <summary>
	/// 	Shows the help text.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal virtual Task menuHelp_Click( object sender, EventArgs e )
	{
		MessageBox.Show( this, "Enter a key, set a pipe of up to 8 ciphers (Set Pipeline, Hash Pipe or the + picture), choose zip, encoding, hash and cipher mode, "
			+ "then encrypt or decrypt the text on the left or a file dropped on or opened into the files box. Encrypted files are named by their settings: "
			+ "file.ext.hash.zip.Cipher1-Cipher2.encoding.", "Help", MessageBoxButtons.OK, MessageBoxIcon.Question );

		return Task.CompletedTask;
	}

	/// <summary>
	/// 	Ends the program.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void menuFileExit_Click( object sender, EventArgs e ) => Application.Exit();

	/// <summary>
	/// 	Ends the program when the form is closed.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	protected internal void menuFileExit_Close( object sender, FormClosedEventArgs e ) => Application.Exit();
}
