using System.Drawing.Imaging;

using EU.AlvaRia.Util;

namespace EU.AlvaRia.Gui;

/// <summary>
/// 	An image drawn from random values and saved to the temp folder.
/// </summary>
public class RandomImage
{
	/// <summary>
	/// 	The path of the saved PNG image.
	/// </summary>
	public string SaveFileName { get; }

	/// <summary>
	/// 	Initializes a new instance of the <see cref="RandomImage" /> class: draws random rectangles and saves them.
	/// </summary>
	public RandomImage()
	{
		Random random = new();
		using Bitmap bitmap = new( 256, 256 );
		using Graphics graphics = Graphics.FromImage( bitmap );
		for( int i = 0; i < 32; i++ )
		{
			using SolidBrush brush = new( Color.FromArgb( random.Next( 256 ), random.Next( 256 ), random.Next( 256 ) ) );
			graphics.FillRectangle( brush, random.Next( 224 ), random.Next( 224 ), random.Next( 8, 128 ), random.Next( 8, 128 ) );
		}

		this.SaveFileName = Path.Combine( Area23Log.TempDir, new RandomName().GetNewString() + ".png" );
		bitmap.Save( this.SaveFileName, ImageFormat.Png );
	}
}
