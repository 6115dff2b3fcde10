namespace EU.AlvaRia.Gui.Helper;

/// <summary>
/// 	UI extensions that are safe to call from other threads, and image helpers.
/// </summary>
public static class ExtensionMethods
{
	/// <summary>
	/// 	Runs an action on the thread of a control, or at once when no other thread owns it.
	/// </summary>
	private static Task InvokeAsync( Control? control, Action action )
	{
		if( control == null || !control.InvokeRequired )
		{
			action();
			return Task.CompletedTask;
		}

		return Task.Factory.FromAsync( control.BeginInvoke( action ), control.EndInvoke );
	}

	/// <summary>
	/// 	Sets the image, the tag (unless <paramref name="tag" /> is empty) and the visibility of a picture box.
	/// </summary>
	public static Task SetImageTagVisibleAsync( this PictureBox pictureBox, Image? image, string tag, bool visible ) => InvokeAsync( pictureBox, () =>
	{
		pictureBox.Image = image;
		if( !string.IsNullOrEmpty( tag ) )
			pictureBox.Tag = tag;
		pictureBox.Visible = visible;
	} );

	public static Task SetTextAsync( this ToolStripItem item, string text ) => InvokeAsync( item.Owner, () => item.Text = text );

	public static Task SetTextVisibleAsync( this Control control, string text, bool visible ) => InvokeAsync( control, () =>
	{
		control.Text = text;
		control.Visible = visible;
	} );

	public static Task SetBackColorAsync( this Control control, Color color ) => InvokeAsync( control, () => control.BackColor = color );

	/// <summary>
	/// 	Gets a thumbnail of an image file, or a file icon for any other file.
	/// </summary>
	/// <param name="fileName">The path of the file.</param>
	/// <returns>The thumbnail or the file icon.</returns>
	public static Image GetImageThumbnailFromFile( string fileName )
	{
		try
		{
			using Image image = Image.FromFile( fileName );
			return image.GetThumbnailImage( 96, 96, () => false, IntPtr.Zero );
		}
		catch ( Exception ) // no image
		{
			return Properties.Resources.file;
		}
	}
}
