/*
 * Runs the RFC 3211, 3394 and 5649 key wraps and an RFC 3394 variant that takes an IV through one
 * shared test, each paired with the parameters it expects. All of them use the same key-encryption
 * key. The RFC 3211 pair gets it inside a ParametersWithIV with a 16-byte zero IV, and the IV
 * variant gets it with an 8-byte IV.
 */
using EU.AlvaRia.Crypt.Cipher.Aead;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Xunit;

namespace EU.AlvaRia.Tests;

/// <summary>
/// Each key wrap adds no block to a key of whole blocks, gives it back with its zeros and refuses a changed wrapped byte.
/// </summary>
public class WrapTests
{
	/// <summary>
	/// Bytes 100 to 115 make a 128-bit key-encryption key.
	/// </summary>
	static readonly KeyParameter Kek = new KeyParameter( Enumerable.Range( 100, 16 ).Select( i => (byte)i ).ToArray() );

	public static IEnumerable<object[]> Wraps() => new[]
	{
		new object[] { new Func<ICipherParameters, byte[], byte[]>( Rfc3211Wrap.wrapRfc3211 ), new Func<ICipherParameters, byte[], byte[]>( Rfc3211Wrap.unwrapRfc3211 ), new ParametersWithIV( Kek, new byte[16] ) },
		new object[] { new Func<ICipherParameters, byte[], byte[]>( Rfc3394Wrap.wrapRfc3394 ), new Func<ICipherParameters, byte[], byte[]>( Rfc3394Wrap.unwrapRfc3394 ), Kek },
		new object[] { new Func<ICipherParameters, byte[], byte[]>( Rfc5649Wrap.wrapRfc5649 ), new Func<ICipherParameters, byte[], byte[]>( Rfc5649Wrap.unwrapRfc5649 ), Kek },
		new object[] { new Func<ICipherParameters, byte[], byte[]>( WrapKeyRFC3394.wrapKeyRFC3394WithIV ), new Func<ICipherParameters, byte[], byte[]>( WrapKeyRFC3394.unwrapKeyRFC3394WithIV ), new ParametersWithIV( Kek, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 } ) },
	};

	[Theory]
	[MemberData( nameof( Wraps ) )]
	public void WrapUnwrapAndTamper( Func<ICipherParameters, byte[], byte[]> wrap, Func<ICipherParameters, byte[], byte[]> unwrap, ICipherParameters parameters )
	{
		// Twenty-two counting bytes plus two zeros make 24 bytes, three 8-byte blocks.
		var key = Enumerable.Range( 1, 22 ).Select( i => (byte)i ).Concat( new byte[2] ).ToArray(); // whole blocks ending in zeros

		var wrapped = wrap( parameters, key );
		// Every wrap must add exactly 8 bytes, so 24 becomes 32.
		Assert.Equal( key.Length + 8, wrapped.Length );
		Assert.Equal( key, unwrap( parameters, wrapped ) );

		// Flipping the lowest bit of the last wrapped byte must make the unwrap throw
		// InvalidCipherTextException.
		wrapped[wrapped.Length - 1] ^= 0x01;
		Assert.Throws<InvalidCipherTextException>( () => unwrap( parameters, wrapped ) );
	}
}
