/*
 * Exposes the program's embedded bitmaps and icons through one ResourceManager bound to this type,
 * created on first use. Every property passes its own name to GetObject through nameof, so a
 * property name must match its resource key exactly, and renaming a property changes the key it
 * looks up. Other code, such as the sound player, reads raw entries through ResourceManager
 * directly. Each property read runs a new lookup; nothing here caches the returned objects.
 */
using System.Resources;

namespace EU.AlvaRia.Gui.Properties;

/// <summary>
/// 	The images, icons and sounds of Resources.resx; the art and sounds are blank placeholders.
/// </summary>
internal class Resources
{
	private static ResourceManager? resourceManager;

	/// <summary>
	/// The ??= builds the manager only on the first read; later reads reuse the stored instance.
	/// </summary>
	internal static ResourceManager ResourceManager => resourceManager ??= new ResourceManager( typeof( Resources ) );

	/// <summary>
	/// The cast requires the stored entry to be a bitmap; an entry of another type throws
	/// InvalidCastException at the property read.
	/// </summary>
	private static Bitmap GetBitmap( string name ) => (Bitmap)ResourceManager.GetObject( name );

	private static Icon GetIcon( string name ) => (Icon)ResourceManager.GetObject( name );

	/// <summary>
	/// The names below, with their odd casing, are the resource keys as stored.
	/// </summary>
	internal static Bitmap AddAesArrowHover => GetBitmap( nameof( AddAesArrowHover ) );
	internal static Bitmap BlankEncrypt_640x108 => GetBitmap( nameof( BlankEncrypt_640x108 ) );
	internal static Bitmap Camellia => GetBitmap( nameof( Camellia ) );
	internal static Bitmap Des => GetBitmap( nameof( Des ) );
	internal static Bitmap RC => GetBitmap( nameof( RC ) );
	internal static Bitmap Serpent => GetBitmap( nameof( Serpent ) );
	internal static Bitmap Tea => GetBitmap( nameof( Tea ) );
	internal static Bitmap ThreeFish => GetBitmap( nameof( ThreeFish ) );
	internal static Bitmap TripleDes => GetBitmap( nameof( TripleDes ) );
	internal static Bitmap TwoFish => GetBitmap( nameof( TwoFish ) );
	internal static Bitmap XTea => GetBitmap( nameof( XTea ) );
	internal static Bitmap a_hash1 => GetBitmap( nameof( a_hash1 ) );
	internal static Bitmap blowfish => GetBitmap( nameof( blowfish ) );
	internal static Bitmap file => GetBitmap( nameof( file ) );
	internal static Bitmap file_encrypted_broken => GetBitmap( nameof( file_encrypted_broken ) );
	internal static Bitmap image_delete => GetBitmap( nameof( image_delete ) );
	internal static Bitmap key_ring => GetBitmap( nameof( key_ring ) );
	internal static Icon icon_file_warning => GetIcon( nameof( icon_file_warning ) );
	internal static Icon icon_file_working => GetIcon( nameof( icon_file_working ) );
	internal static Icon icon_sandclock => GetIcon( nameof( icon_sandclock ) );
}
