/*
 * Runs data through a chain of ciphers. Encrypting compresses, encrypts with each cipher of InPipe
 * in order, then encodes to text; decrypting decodes, runs the ciphers in reverse order and
 * decompresses. Each round builds a fresh BouncyCastle cipher whose key and IV come from
 * HKDF-SHA256 over the hashed password, with the hash text as salt and the round index plus cipher
 * name as info. The encrypt and decrypt methods take zip type, key hash and mode as arguments.
 * From the instance they use only InPipe and the CFB block size, while the settings properties
 * feed the pipe drawings.
 */
using System.Drawing;
using System.Text;
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Crypt.Hash;
using EU.AlvaRia.Zip;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Utilities.Encoders;

namespace EU.AlvaRia.Crypt.Cipher;

/// <summary>
/// 	The cipher pipe: compresses, encrypts through each cipher in turn, then encodes; and back.
/// </summary>
public class MatrixPipe
{
	/// <summary>
	/// Bytes fed back per CFB step; GetCipher multiplies by 8 for bits, so the 8 set by the other
	/// constructors gives 64-bit feedback. No other mode reads it.
	/// </summary>
	private readonly int blockSize;

	public CipherEnum[] InPipe { get; set; }

	public EncodingType EncodeType { get; set; }

	public ZipType ZType { get; set; }

	public KeyHash KHash { get; set; }

	public CipherMode2 CMode2 { get; set; }

	/// <summary>
	/// 	The pipe's part of an out-file name: the cipher names joined by "-".
	/// </summary>
	public string PipeString => string.Join( "-", this.InPipe );

	/// <param name="blockSize">bytes fed back per step in CFB mode</param>
	public MatrixPipe( CipherEnum[] pipe, int blockSize, EncodingType encodeType, ZipType zType, KeyHash kHash, CipherMode2 cipherMode2 )
	{
		this.InPipe = pipe;
		this.blockSize = blockSize;
		this.EncodeType = encodeType;
		this.ZType = zType;
		this.KHash = kHash;
		this.CMode2 = cipherMode2;
	}

	/// <summary>
	/// 	Derives a pipe of up to 8 ciphers from key and hash, the same for the same input.
	/// </summary>
	/// <param name="repeatCiphers">keeps a cipher drawn twice; else each cipher runs once</param>
	public MatrixPipe( string key, string hash, EncodingType encodeType, ZipType zType, KeyHash kHash, CipherMode2 cipherMode2, bool repeatCiphers )
		: this( Array.Empty<CipherEnum>(), 8, encodeType, zType, kHash, cipherMode2 )
	{
		// SHA-256 of key plus hash is hex-decoded to 32 bytes and the first 8 are kept. Each byte
		// modulo the 16 ciphers picks one: byte 42 gives 42 % 16 = 10, RC2. Equal key and hash
		// give an equal pipe.
		var ciphers = Hex.Decode( KeyHash.Sha256.Hash( key + hash ) ).Take( 8 ).Select( b => (CipherEnum)( b % Enum.GetValues( typeof( CipherEnum ) ).Length ) );
		// Distinct keeps each cipher's first draw in order, so the pipe can be shorter than 8;
		// with repeats it has exactly 8.
		this.InPipe = ( repeatCiphers ? ciphers : ciphers.Distinct() ).ToArray();
	}

	/// <summary>
	/// 	Reads hash, zip, pipe and encoding back from an out-file name of the encrypt-file job.
	/// </summary>
	public MatrixPipe( string fileName ) : this( Array.Empty<CipherEnum>(), 8, EncodingType.None, ZipType.None, KeyHash.Hex, CiffreMode.defaultCipherMode2 )
	{
		// Extensions after the first dot, lowercased and pushed in order, so the last one is on
		// top: "a.txt.sha256.gz.aes-serpent.base64" yields ".base64", then ".aes-serpent", then
		// ".gz", leaving ".sha256" for the key hash.
		var extensions = new Stack<string>( Path.GetFileName( fileName ).Split( '.' ).Skip( 1 ).Select( extension => "." + extension.ToLowerInvariant() ) );
		// No match gives EncodingType.None and pops nothing; the Count check keeps Peek from
		// throwing on a name without dots.
		this.EncodeType = EncodingTypesExtensions.GetEncodingTypes().FirstOrDefault( encodingType => encodingType != EncodingType.None && extensions.Count > 0 && EncodingTypesExtensions.GetEnCodingExtension( encodingType ) == extensions.Peek() );
		if( this.EncodeType != EncodingType.None )
			extensions.Pop();
		// The top extension counts as the pipe only if a "-" separated part names a cipher;
		// otherwise it stays for the zip check and InPipe stays empty.
		if( extensions.Count > 0 && CipherEnumExtensions.ParsePipeText( extensions.Peek().Substring( 1 ).Replace( '-', ';' ) ) is { Length: > 0 } pipe )
		{
			this.InPipe = pipe;
			extensions.Pop();
		}
		this.ZType = ZipTypeExtensions.GetZipTypes().FirstOrDefault( zipType => zipType != ZipType.None && extensions.Count > 0 && ZipTypeExtensions.GetZipTypeExtension( zipType ) == extensions.Peek() );
		if( this.ZType != ZipType.None )
			extensions.Pop();
		// Hex is the first KeyHash member, so it results both from ".hex" and from no match at
		// all.
		this.KHash = KeyHash_Extensions.GetHashTypes().FirstOrDefault( keyHash => extensions.Count > 0 && KeyHash_Extensions.GetExtension( keyHash ) == extensions.Peek() );
	}

	public string EncryptTextGoRounds( string text, string pass, string hash, EncodingType encodeType, ZipType zType, KeyHash kHash, CipherMode2 cipherMode2 ) =>
		encodeType.EncodeBytes( this.EncryptRounds( Encoding.UTF8.GetBytes( text ), pass, hash, zType, kHash, cipherMode2 ) );

	public string DecryptTextRoundsGo( string text, string pass, string hash, EncodingType encodeType, ZipType zType, KeyHash kHash, CipherMode2 cipherMode2 ) =>
		Encoding.UTF8.GetString( this.DecryptRounds( encodeType.DecodeText( text ), pass, hash, zType, kHash, cipherMode2 ) );

	/// <returns>the cipher bytes; encoded as text bytes unless <paramref name="encodeType" /> is None</returns>
	public byte[] EncryptEncodeBytes( byte[] bytes, string pass, string hash, EncodingType encodeType, ZipType zType, KeyHash kHash, CipherMode2 cipherMode2 )
	{
		byte[] cipherBytes = this.EncryptRounds( bytes, pass, hash, zType, kHash, cipherMode2 );
		// With None the raw cipher bytes come back; otherwise the encoded text as UTF-8 bytes,
		// which DecodeDecryptBytes reads back the same way.
		return encodeType == EncodingType.None ? cipherBytes : Encoding.UTF8.GetBytes( encodeType.EncodeBytes( cipherBytes ) );
	}

	public byte[] DecodeDecryptBytes( byte[] bytes, string pass, string hash, EncodingType encodeType, ZipType zType, KeyHash kHash, CipherMode2 cipherMode2 ) =>
		this.DecryptRounds( encodeType == EncodingType.None ? bytes : encodeType.DecodeText( Encoding.UTF8.GetString( bytes ) ), pass, hash, zType, kHash, cipherMode2 );

	private byte[] EncryptRounds( byte[] bytes, string pass, string hash, ZipType zType, KeyHash kHash, CipherMode2 cipherMode2 )
	{
		// Compression precedes all rounds and DecryptRounds decompresses after all of them, so
		// both sides need the same zip type; an empty InPipe only compresses.
		bytes = zType.Compress( bytes );
		// The UTF-8 bytes of the hashed password are the HKDF input key for every round;
		// decryption needs the same KeyHash.
		byte[] keyHash = Encoding.UTF8.GetBytes( kHash.Hash( pass ) );
		for ( int round = 0; round < this.InPipe.Length; round++ )
			bytes = this.GetCipher( round, true, keyHash, hash, cipherMode2 ).DoFinal( bytes );
		return bytes;
	}

	private byte[] DecryptRounds( byte[] bytes, string pass, string hash, ZipType zType, KeyHash kHash, CipherMode2 cipherMode2 )
	{
		byte[] keyHash = Encoding.UTF8.GetBytes( kHash.Hash( pass ) );
		// Runs from last round to first, passing the same round index so GetCipher derives the
		// same key and IV.
		for ( int round = this.InPipe.Length - 1; round >= 0; round-- )
			bytes = this.GetCipher( round, false, keyHash, hash, cipherMode2 ).DoFinal( bytes );
		return zType.Decompress( bytes );
	}

	/// <summary>
	/// 	The BouncyCastle cipher of a round, its key and IV derived from the key hash of the key and the hash.
	/// </summary>
	private IBufferedCipher GetCipher( int round, bool forEncryption, byte[] keyHash, string hash, CipherMode2 cipherMode2 )
	{
		CipherEnum cipherEnum = this.InPipe[round];
		// RC4 has no case here and falls to IdeaEngine, whose block size only sets the length of
		// keyIv; the cipher itself is built from RC4Engine below.
		IBlockCipher engine = cipherEnum switch
		{
			CipherEnum.Aes => new AesEngine(),
			CipherEnum.Blowfish => new BlowfishEngine(),
			CipherEnum.TwoFish => new TwofishEngine(),
			CipherEnum.ThreeFish => new ThreefishEngine( ThreefishEngine.BLOCKSIZE_256 ),
			CipherEnum.Serpent => new SerpentEngine(),
			CipherEnum.XTea => new XteaEngine(),
			CipherEnum.Tea => new TeaEngine(),
			CipherEnum.Des => new DesEngine(),
			CipherEnum.TripleDes or CipherEnum.TripleDesEde => new DesEdeEngine(),
			CipherEnum.RC2 => new RC2Engine(),
			CipherEnum.RC5 => new RC532Engine(),
			CipherEnum.RC6 => new RC6Engine(),
			CipherEnum.Camellia => new CamelliaEngine(),
			_ => new IdeaEngine()
		};
		// Key bytes: 8 for DES, 24 for DES-EDE, 16 for Tea, XTea and IDEA, 32 otherwise, which
		// matches Threefish-256's 32-byte block.
		int keySize = cipherEnum switch
		{
			CipherEnum.Des => 8,
			CipherEnum.TripleDes or CipherEnum.TripleDesEde => 24,
			CipherEnum.XTea or CipherEnum.Tea or CipherEnum.IDEA => 16,
			_ => 32
		};
		// Key followed by one block of IV from one HKDF output: AES takes 32 + 16 = 48 bytes, DES
		// 8 + 8 = 16.
		byte[] keyIv = new byte[keySize + engine.GetBlockSize()];
		var generator = new HkdfBytesGenerator( new Sha256Digest() );
		// Info such as "0Aes" or "3Aes" gives a cipher drawn twice a different key and IV in each
		// round.
		generator.Init( new HkdfParameters( keyHash, Encoding.UTF8.GetBytes( hash ), Encoding.UTF8.GetBytes( round + cipherEnum.ToString() ) ) );
		generator.GenerateBytes( keyIv, 0, keyIv.Length );
		var key = new KeyParameter( keyIv, 0, keySize );
		// RC4 is picked before the mode switch, so it runs in any mode, while a block cipher in
		// CCM, CTS, EAX or GOFB throws. PKCS7 pads block modes to whole blocks.
		IBufferedCipher cipher = cipherEnum == CipherEnum.RC4 ? new BufferedStreamCipher( new RC4Engine() ) : cipherMode2 switch
		{
			CipherMode2.ECB => new PaddedBufferedBlockCipher( engine, new Pkcs7Padding() ),
			CipherMode2.CBC => new PaddedBufferedBlockCipher( new CbcBlockCipher( engine ), new Pkcs7Padding() ),
			CipherMode2.CFB => new PaddedBufferedBlockCipher( new CfbBlockCipher( engine, this.blockSize * 8 ), new Pkcs7Padding() ),
			_ => throw new NotSupportedException( "CipherMode " + cipherMode2 + " is not supported by the pipe." )
		};
		// ECB and RC4 take the bare key; other modes read the IV from keyIv at offset keySize, one
		// engine block long.
		cipher.Init( forEncryption, cipherMode2 == CipherMode2.ECB || cipherEnum == CipherEnum.RC4 ? key : new ParametersWithIV( key, keyIv, keySize, engine.GetBlockSize() ) );
		return cipher;
	}

	public Image GenerateEncryptPipeImage() => this.DrawPipe( this.InPipe, "encrypt" );

	public Image GenerateDecryptPipeImage() => this.DrawPipe( this.InPipe.Reverse().ToArray(), "decrypt" );

	/// <summary>
	/// 	Draws one named box per cipher on the 640x108 image the form shows, and the pipe's settings below.
	/// </summary>
	private Image DrawPipe( CipherEnum[] ciphers, string direction )
	{
		var image = new Bitmap( 640, 108 );
		using var graphics = Graphics.FromImage( image );
		using var font = new Font( FontFamily.GenericSansSerif, 8f );
		using var centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
		graphics.Clear( Color.White );
		for ( int i = 0; i < ciphers.Length; i++ )
		{
			// Boxes are 72 wide on a 79 step, so eight fit: the eighth spans 557 to 629 of the 640
			// width.
			var box = new Rectangle( 4 + i * 79, 8, 72, 64 );
			graphics.DrawRectangle( Pens.DarkBlue, box );
			graphics.DrawString( ciphers[i].ToString(), font, Brushes.DarkBlue, box, centered );
			if( i + 1 < ciphers.Length )
				graphics.DrawLine( Pens.DarkBlue, box.Right, 40, box.Right + 7, 40 );
		}
		graphics.DrawString( $"{direction}: zip {this.ZType}, encoding {this.EncodeType}, key hash {this.KHash}, mode {this.CMode2}", font, Brushes.Black, 4, 84 );
		return image;
	}
}
