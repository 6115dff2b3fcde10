using EU.AlvaRia.Util;

namespace EU.AlvaRia.Gui.Controls;

/// <summary>
/// 	A group box for files: the input file, the running pipe and the output file; files are dropped on it or opened by a click on it.
/// </summary>
public class GroupBoxFiles : GroupBox
{
	private const string NoFileIn = "[drop or click to open a file]";

	public PictureBox pictureBoxFileIn = new() { Location = new Point( 8, 16 ), Size = new Size( 96, 96 ), SizeMode = PictureBoxSizeMode.Zoom };
	public PictureBox pictureBoxRunningPipe = new() { Location = new Point( 178, 16 ), Size = new Size( 640, 108 ), SizeMode = PictureBoxSizeMode.Zoom };
	public PictureBox pictureBoxFileOut = new() { Location = new Point( 892, 16 ), Size = new Size( 96, 96 ), SizeMode = PictureBoxSizeMode.Zoom };
	public Label labelFileIn = new() { Location = new Point( 8, 128 ), Size = new Size( 168, 20 ), Text = NoFileIn };
	public Label labelOutputFile = new() { Location = new Point( 820, 128 ), Size = new Size( 168, 20 ), TextAlign = ContentAlignment.TopRight };

	/// <summary>
	/// 	Raised with the path of a file dropped on the group box.
	/// </summary>
	public event EventHandler<Area23EventArgs<string>>? FileAdded;

	/// <summary>
	/// 	Raised when the group box is clicked while it holds no input file.
	/// </summary>
	public event EventHandler? FileRequired;

	/// <summary>
	/// 	Initializes a new instance of the <see cref="GroupBoxFiles" /> class.
	/// </summary>
	public GroupBoxFiles()
	{
		this.Controls.AddRange( new Control[] { this.pictureBoxFileIn, this.pictureBoxRunningPipe, this.pictureBoxFileOut, this.labelFileIn, this.labelOutputFile } );
		this.pictureBoxFileIn.Image = Properties.Resources.file;
		this.DragEnter += ( sender, e ) => e.Effect = e.Data?.GetDataPresent( DataFormats.FileDrop ) == true ? DragDropEffects.Copy : DragDropEffects.None;
		this.DragDrop += ( sender, e ) =>
		{
			if( e.Data?.GetData( DataFormats.FileDrop ) is string[] { Length: > 0 } files )
				this.FileAdded?.Invoke( this, new Area23EventArgs<string>( files[0] ) );
		};
		this.Click += this.OnFileRequired;
		this.pictureBoxFileIn.Click += this.OnFileRequired;
	}

	private void OnFileRequired( object? sender, EventArgs e )
	{
		if( this.pictureBoxFileIn.Tag == null )
			this.FileRequired?.Invoke( this, e );
	}

	/// <summary>
	/// 	Clears the input and output file and the running pipe.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The event arguments.</param>
	public Task ResetPictureBoxFilesAsync( object sender, EventArgs e )
	{
		this.pictureBoxFileIn.Image = Properties.Resources.file;
		this.pictureBoxFileIn.Tag = null;
		this.labelFileIn.Text = NoFileIn;
		this.pictureBoxFileOut.Image = null;
		this.labelOutputFile.Text = string.Empty;
		this.pictureBoxRunningPipe.Image = Properties.Resources.BlankEncrypt_640x108;

		return Task.CompletedTask;
	}
}
