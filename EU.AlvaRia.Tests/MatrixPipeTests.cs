/*
 * Tests MatrixPipe, which chains a list of ciphers with a key hash, a compression step and a text
 * encoding. Text and bytes are encrypted and decrypted, and the exact input must come back.
 * Further tests cover an empty cipher list, a wrong key and an unsupported mode. Others cover a
 * pipe chosen from key and hash, settings read back from an out-file name, and the parsing of pipe
 * text and mode names. Each test builds its own pipe and hands the encrypt and decrypt calls the
 * same settings the constructor got.
 */
using EU.AlvaRia.Crypt.Cipher;
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Crypt.Hash;
using EU.AlvaRia.Zip;
using System.Text;
using Xunit;

namespace EU.AlvaRia.Tests;

/// <summary>
/// The cipher pipe encrypts through every cipher and gives back the exact plain text and bytes.
/// </summary>
public class MatrixPipeTests
{
	/// <summary>
	/// Key and Hash go to both the encrypt and the decrypt call; the wrong-key test changes only
	/// the pass.
	/// </summary>
	private const string Key = "user@machine.example", Hash = "7573657240";
	/// <summary>
	/// The umlauts and ß make the text non-ASCII, so the round trip also proves that UTF-8
	/// characters survive.
	/// </summary>
	private const string Plain = "Zwölf Boxkämpfer jagen Viktor quer über den großen Sylter Deich.";
	/// <summary>
	/// Holds every CipherEnum value in order of value, so the text round trip takes in each cipher
	/// the enum declares.
	/// </summary>
	private static readonly CipherEnum[] AllCiphers = (CipherEnum[])Enum.GetValues( typeof( CipherEnum ) );

	[Theory]
	[InlineData( CipherMode2.ECB, ZipType.None, EncodingType.Base64 )]
	[InlineData( CipherMode2.CBC, ZipType.GZip, EncodingType.Hex32 )]
	[InlineData( CipherMode2.CFB, ZipType.BZip2, EncodingType.Uu )]
	public void TextRoundTripThroughEveryCipher( CipherMode2 mode, ZipType zipType, EncodingType encodingType )
	{
		var pipe = new MatrixPipe( AllCiphers, 8, encodingType, zipType, KeyHash.Sha256, mode );
		string cipherText = pipe.EncryptTextGoRounds( Plain, pass: Key, hash: Hash, encodeType: encodingType, zType: zipType, kHash: KeyHash.Sha256, cipherMode2: mode );
		// "Boxk" comes from the plain text; finding it in the output would mean the text went
		// through unencrypted.
		Assert.DoesNotContain( "Boxk", cipherText );
		Assert.Equal( Plain, pipe.DecryptTextRoundsGo( cipherText, pass: Key, hash: Hash, encodeType: encodingType, zType: zipType, kHash: KeyHash.Sha256, cipherMode2: mode ) );
	}

	[Theory]
	[InlineData( CipherMode2.CFB, ZipType.None, EncodingType.None )]
	[InlineData( CipherMode2.CBC, ZipType.S7Zip, EncodingType.Ascii85 )]
	public void BytesRoundTrip( CipherMode2 mode, ZipType zipType, EncodingType encodingType )
	{
		// Each byte is i*7 cut to a byte, so i=37 gives 259, stored as 3. Because 7 and 256 share
		// no factor, every byte value appears.
		var bytes = Enumerable.Range( 0, 1000 ).Select( i => (byte)( i * 7 ) ).ToArray();
		// Mixes Serpent's 128-bit blocks, the RC4 stream cipher and DES's 64-bit blocks in one
		// chain.
		var pipe = new MatrixPipe( new[] { CipherEnum.Serpent, CipherEnum.RC4, CipherEnum.Des }, 8, encodingType, zipType, KeyHash.Hex, mode );
		byte[] encrypted = pipe.EncryptEncodeBytes( bytes, pass: Key, hash: Hash, encodeType: encodingType, zType: zipType, kHash: KeyHash.Hex, mode );
		Assert.NotEqual( bytes, encrypted );
		Assert.Equal( bytes, pipe.DecodeDecryptBytes( encrypted, pass: Key, hash: Hash, encodeType: encodingType, zType: zipType, kHash: KeyHash.Hex, mode ) );
	}

	[Fact]
	public void EmptyPipeOnlyCompressesAndEncodes()
	{
		// With no ciphers and no compression, the result must equal a plain Base16 encoding of the
		// UTF-8 bytes, so the pipe adds nothing of its own.
		var pipe = new MatrixPipe( Array.Empty<CipherEnum>(), 8, EncodingType.Base16, ZipType.None, KeyHash.Hex, CipherMode2.CBC );
		Assert.Equal( EncodingType.Base16.EncodeBytes( Encoding.UTF8.GetBytes( Plain ) ),
			pipe.EncryptTextGoRounds( Plain, pass: Key, hash: Hash, encodeType: EncodingType.Base16, zType: ZipType.None, kHash: KeyHash.Hex, cipherMode2: CipherMode2.CBC ) );
	}

	[Fact]
	public void WrongKeyOrUnsupportedModeDoesNotGiveThePlainTextBack()
	{
		var pipe = new MatrixPipe( new[] { CipherEnum.Aes, CipherEnum.Blowfish }, 8, EncodingType.Base64, ZipType.None, KeyHash.Sha1, CipherMode2.CBC );
		string cipherText = pipe.EncryptTextGoRounds( Plain, pass: Key, hash: Hash, encodeType: EncodingType.Base64, zType: ZipType.None, kHash: KeyHash.Sha1, cipherMode2: CipherMode2.CBC );
		string? decrypted = null;
		// A wrong pass may either throw or return garbage; both are accepted as long as the plain
		// text does not come back.
		var exception = Record.Exception( () => decrypted = pipe.DecryptTextRoundsGo( cipherText, pass: "other@machine.example", hash: Hash, encodeType: EncodingType.Base64, zType: ZipType.None, kHash: KeyHash.Sha1, cipherMode2: CipherMode2.CBC ) );
		Assert.True( exception != null || decrypted != Plain );
		// CCM must be refused with NotSupportedException at encryption time.
		Assert.Throws<NotSupportedException>( () => pipe.EncryptTextGoRounds( Plain, pass: Key, hash: Hash, encodeType: EncodingType.Base64, zType: ZipType.None, kHash: KeyHash.Sha1, cipherMode2: CipherMode2.CCM ) );
	}

	[Fact]
	public void PipeDerivedFromKeyAndHashIsStable()
	{
		// This constructor chooses the ciphers from key and hash. With the final flag false it
		// picks 1 to 8 distinct ciphers, and with it true exactly 8.
		var pipe = new MatrixPipe( Key, Hash, EncodingType.Base64, ZipType.None, KeyHash.Hex, CipherMode2.CFB, false );
		Assert.Equal( pipe.InPipe, new MatrixPipe( Key, Hash, EncodingType.Base64, ZipType.None, KeyHash.Hex, CipherMode2.CFB, false ).InPipe );
		Assert.InRange( pipe.InPipe.Length, 1, 8 );
		Assert.Equal( pipe.InPipe.Length, pipe.InPipe.Distinct().Count() );
		Assert.Equal( 8, new MatrixPipe( Key, Hash, EncodingType.Base64, ZipType.None, KeyHash.Hex, CipherMode2.CFB, true ).InPipe.Length );
		// A key that differs by one character is expected to choose a different pipe.
		Assert.NotEqual( pipe.InPipe, new MatrixPipe( Key + "2", Hash, EncodingType.Base64, ZipType.None, KeyHash.Hex, CipherMode2.CFB, false ).InPipe );
		using var image = pipe.GenerateDecryptPipeImage();
		// The decrypt-pipe image must be 640 by 108 pixels; the using declaration disposes it.
		Assert.Equal( new System.Drawing.Size( 640, 108 ), image.Size );
	}

	[Fact]
	public void SettingsReadBackFromOutFileName()
	{
		var pipe = new MatrixPipe( new[] { CipherEnum.TripleDesEde, CipherEnum.IDEA }, 8, EncodingType.Base32, ZipType.GZip, KeyHash.Sha256, CipherMode2.CBC );
		// Lays out the name as path, key-hash extension, compression extension, a dot with
		// PipeString, and encoding extension, which the single-string constructor parses back.
		string outFile = Path.Combine( "dir", "notes.txt" ) + KeyHash_Extensions.GetExtension( pipe.KHash ) + ZipTypeExtensions.GetZipTypeExtension( pipe.ZType ) + "." + pipe.PipeString + EncodingTypesExtensions.GetEnCodingExtension( pipe.EncodeType );
		var read = new MatrixPipe( outFile );
		Assert.Equal( pipe.InPipe, read.InPipe );
		Assert.Equal( ( EncodingType.Base32, ZipType.GZip, KeyHash.Sha256 ), ( read.EncodeType, read.ZType, read.KHash ) );
		// A name with only an .md5 suffix gives MD5 and no ciphers, compression or encoding.
		read = new MatrixPipe( "notes.txt.md5" );
		Assert.Equal( ( 0, EncodingType.None, ZipType.None, KeyHash.MD5 ), ( read.InPipe.Length, read.EncodeType, read.ZType, read.KHash ) );
	}

	[Fact]
	public void ParsePipeTextAndCipherModes()
	{
		// Parsing ignores case, as with rc6, and drops the empty entries, the number and the
		// unknown name instead of failing.
		Assert.Equal( new[] { CipherEnum.Aes, CipherEnum.RC6 }, CipherEnumExtensions.ParsePipeText( "Aes;rc6;;3;Bogus;" ) );
		Assert.Equal( CipherMode2.CFB, CipherModeExtensions.ParseText( "CFB" ) );
		// Unknown mode text falls back to ECB.
		Assert.Equal( CipherMode2.ECB, CipherModeExtensions.ParseText( "nonsense" ) );
	}
}
