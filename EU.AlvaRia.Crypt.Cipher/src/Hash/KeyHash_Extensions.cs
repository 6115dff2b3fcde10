/*
 * Turns a password into hash text for the cipher pipe. It offers plain hex or octal of the UTF-8
 * bytes, BouncyCastle digests and password hashes. Digests pass through Digest, which fixes their
 * output length.
 */
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Utilities.Encoders;

namespace EU.AlvaRia.Crypt.Hash;

/// <summary>
/// 	Names, file extensions and the hash function of each <see cref="KeyHash" />.
/// </summary>
public static class KeyHash_Extensions
{
	public static KeyHash[] GetHashTypes() => (KeyHash[])Enum.GetValues( typeof( KeyHash ) );

	/// <summary>
	/// Dashes are removed so "SHA-256" parses to Sha256; unknown names give Hex.
	/// </summary>
	public static KeyHash GetKeyHashFromString( string hashName ) =>
		Enum.TryParse( hashName.Replace( "-", "" ), true, out KeyHash keyHash ) ? keyHash : KeyHash.Hex;

	public static string GetExtension( KeyHash keyHash ) => "." + keyHash.ToString().ToLowerInvariant();

	/// <summary>
	/// 	Hashes the key; BCrypt, OpenBSDCrypt and SCrypt take a salt derived from the key, so one key always gives one hash.
	/// </summary>
	public static string Hash( this KeyHash keyHash, string key )
	{
		byte[] bytes = Encoding.UTF8.GetBytes( key );
		// The salt is the first 16 bytes of SHA-256 of the key, so BCrypt, OpenBSDCrypt and SCrypt
		// repeat for one key.
		byte[] salt = Digest( new Sha256Digest(), bytes, 16 );
		return keyHash switch
		{
			KeyHash.Oct => string.Concat( bytes.Select( b => Convert.ToString( b, 8 ).PadLeft( 3, '0' ) ) ),
			KeyHash.BCrypt => Hex.ToHexString( BCrypt.Generate( bytes.Take( 72 ).ToArray(), salt, 6 ) ),
			KeyHash.Blake2xs => Hex.ToHexString( Digest( new Blake2xsDigest( 32 ), bytes, 32 ) ),
			KeyHash.CShake => Hex.ToHexString( Digest( new CShakeDigest( 256, null, null ), bytes, 64 ) ),
			KeyHash.Dstu7564 => Hex.ToHexString( Digest( new Dstu7564Digest( 256 ), bytes, 32 ) ),
			KeyHash.MD5 => Hex.ToHexString( Digest( new MD5Digest(), bytes, 16 ) ),
			KeyHash.OpenBSDCrypt => OpenBsdBCrypt.Generate( key.ToCharArray(), salt, 6 ),
			KeyHash.RipeMD256 => Hex.ToHexString( Digest( new RipeMD256Digest(), bytes, 32 ) ),
			KeyHash.SCrypt => Hex.ToHexString( SCrypt.Generate( bytes, salt, 1024, 8, 1, 32 ) ),
			KeyHash.Sha1 => Hex.ToHexString( Digest( new Sha1Digest(), bytes, 20 ) ),
			KeyHash.Sha256 => Hex.ToHexString( Digest( new Sha256Digest(), bytes, 32 ) ),
			KeyHash.Sha384 => Hex.ToHexString( Digest( new Sha384Digest(), bytes, 48 ) ),
			KeyHash.Sha512 => Hex.ToHexString( Digest( new Sha512Digest(), bytes, 64 ) ),
			KeyHash.TupleHash => Hex.ToHexString( Digest( new TupleHash( 256, null ), bytes, 64 ) ),
			KeyHash.Whirlpool => Hex.ToHexString( Digest( new WhirlpoolDigest(), bytes, 64 ) ),
			_ => Hex.ToHexString( bytes )
		};
	}

	private static byte[] Digest( IDigest digest, byte[] bytes, int length )
	{
		digest.BlockUpdate( bytes, 0, bytes.Length );
		// At least the digest size so DoFinal has room; a shorter length truncates, a longer one
		// keeps zero bytes after the digest.
		var hash = new byte[Math.Max( length, digest.GetDigestSize() )];
		digest.DoFinal( hash, 0 );
		return hash.Take( length ).ToArray();
	}
}
