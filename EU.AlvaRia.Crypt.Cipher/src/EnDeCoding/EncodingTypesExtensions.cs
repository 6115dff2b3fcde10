using System.Text;
using System.Windows.Forms;

namespace EU.AlvaRia.Crypt.EnDeCoding;

/// <summary>
/// 	Names, menu items, file extensions and the encoder of each <see cref="EncodingType" />.
/// </summary>
public static class EncodingTypesExtensions
{
	public static EncodingType[] GetEncodingTypes() => (EncodingType[])Enum.GetValues( typeof( EncodingType ) );

	public static EncodingType GetEncodingTypeFromString( string encodingName ) =>
		Enum.TryParse( encodingName, true, out EncodingType encodingType ) ? encodingType : EncodingType.None;

	/// <summary>
	/// 	Checks the menu item "menuEnc" + encoding type and unchecks the others.
	/// </summary>
	public static void CheckMenuItemForEncoding( EncodingType encodingType, ToolStripMenuItem[] menuItems )
	{
		foreach ( var menuItem in menuItems )
			menuItem.Checked = menuItem.Name == "menuEnc" + encodingType;
	}

	public static string GetEnCodingExtension( EncodingType encodingType ) =>
		encodingType == EncodingType.None ? "" : "." + encodingType.ToString().ToLowerInvariant();

	/// <summary>
	/// 	Encodes bytes to text; <see cref="EncodingType.None" /> reads the bytes as UTF-8 text.
	/// </summary>
	public static string EncodeBytes( this EncodingType encodingType, byte[] bytes ) => encodingType switch
	{
		EncodingType.Base16 => EnDeCoder.EncodeRadix( bytes, EnDeCoder.Base16, 4 ),
		EncodingType.Hex16 => EnDeCoder.EncodeRadix( bytes, EnDeCoder.Hex16, 4 ),
		EncodingType.Base32 => EnDeCoder.EncodeRadix( bytes, EnDeCoder.Base32, 5 ),
		EncodingType.Hex32 => EnDeCoder.EncodeRadix( bytes, EnDeCoder.Hex32, 5 ),
		EncodingType.Base64 => EnDeCoder.EncodeRadix( bytes, EnDeCoder.Base64, 6 ),
		EncodingType.Hex64 => EnDeCoder.EncodeRadix( bytes, EnDeCoder.Hex64, 6 ),
		EncodingType.Uu => EnDeCoder.EncodeLines( bytes, EnDeCoder.Uu ),
		EncodingType.Xx => EnDeCoder.EncodeLines( bytes, EnDeCoder.Xx ),
		EncodingType.Ascii85 => EnDeCoder.EncodeAscii85( bytes ),
		_ => Encoding.UTF8.GetString( bytes )
	};

	/// <summary>
	/// 	Decodes text back to bytes; throws <see cref="FormatException" /> on a char the encoding does not use.
	/// </summary>
	public static byte[] DecodeText( this EncodingType encodingType, string text ) => encodingType switch
	{
		EncodingType.Base16 => EnDeCoder.DecodeRadix( text, EnDeCoder.Base16, 4 ),
		EncodingType.Hex16 => EnDeCoder.DecodeRadix( text, EnDeCoder.Hex16, 4 ),
		EncodingType.Base32 => EnDeCoder.DecodeRadix( text, EnDeCoder.Base32, 5 ),
		EncodingType.Hex32 => EnDeCoder.DecodeRadix( text, EnDeCoder.Hex32, 5 ),
		EncodingType.Base64 => EnDeCoder.DecodeRadix( text, EnDeCoder.Base64, 6 ),
		EncodingType.Hex64 => EnDeCoder.DecodeRadix( text, EnDeCoder.Hex64, 6 ),
		EncodingType.Uu => EnDeCoder.DecodeLines( text, EnDeCoder.Uu ),
		EncodingType.Xx => EnDeCoder.DecodeLines( text, EnDeCoder.Xx ),
		EncodingType.Ascii85 => EnDeCoder.DecodeAscii85( text ),
		_ => Encoding.UTF8.GetBytes( text )
	};
}
