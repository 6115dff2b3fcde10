/*
 * Runs one xUnit theory over five pairs of AEAD encrypt and decrypt functions, each with its key
 * length. For each pair it checks that the plain bytes come back, that two encryptions of the same
 * bytes differ, and that a changed cipher byte makes decryption throw InvalidCipherTextException.
 */
using EU.AlvaRia.Crypt.Cipher.Aead;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using System.Text;
using Xunit;

namespace EU.AlvaRia.Tests;

/// <summary>
/// Each AEAD cipher gives the plain bytes back, never repeats a cipher text and refuses a changed cipher byte.
/// </summary>
public class AeadTests
{
	public static IEnumerable<object[]> Ciphers() => new[]
	{
#pragma warning disable CS0618
		new object[] { new Func<ICipherParameters, byte[], byte[]>( AsconAeadCipher.asconAEADEncrypt ), new Func<ICipherParameters, byte[], byte[]>( AsconAeadCipher.asconAEADDecrypt ), 16 },
#pragma warning restore CS0618
		new object[] { new Func<ICipherParameters, byte[], byte[]>( AsconAeadCipher.asconAEAD128Encrypt ), new Func<ICipherParameters, byte[], byte[]>( AsconAeadCipher.asconAEAD128Decrypt ), 16 },
		new object[] { new Func<ICipherParameters, byte[], byte[]>( CcmAeadCipher.ccmAEADNoPaddingEncrypt ), new Func<ICipherParameters, byte[], byte[]>( CcmAeadCipher.ccmAEADNoPaddingDecrypt ), 16 },
		new object[] { new Func<ICipherParameters, byte[], byte[]>( ChaChaPoly.chacha20poly1305AEADEncrypt ), new Func<ICipherParameters, byte[], byte[]>( ChaChaPoly.chacha20poly1305AEADDecrypt ), 32 },
		new object[] { new Func<ICipherParameters, byte[], byte[]>( GcmAeadCipher.gcmAEADEncrypt ), new Func<ICipherParameters, byte[], byte[]>( GcmAeadCipher.gcmAEADDecrypt ), 32 },
	};

	[Theory]
	[MemberData( nameof( Ciphers ) )]
	public void EncryptDecryptAndTamper( Func<ICipherParameters, byte[], byte[]> encrypt, Func<ICipherParameters, byte[], byte[]> decrypt, int keyLength )
	{
		// The key bytes count up from 1, so a length of 16 gives 01 through 10 hex; a fixed key
		// makes a failure repeatable.
		var key = new KeyParameter( Enumerable.Range( 1, keyLength ).Select( i => (byte)i ).ToArray() );
		var plain = Encoding.UTF8.GetBytes( "Attack at dawn, bring coffee." );

		var cipher = encrypt( key, plain );
		// Only the leading plain-length bytes are compared, which shows the output does not begin
		// with the plain bytes copied in.
		Assert.NotEqual( plain, cipher.Take( plain.Length ).ToArray() );
		Assert.Equal( plain, decrypt( key, cipher ) );
		// This passes only if each encrypt call draws a new nonce; a fixed nonce would give equal
		// outputs.
		Assert.NotEqual( cipher, encrypt( key, plain ) ); // a fresh nonce for each message

		// Flipping the low bit of byte 3 must be caught by the authentication check rather than
		// yield altered plain bytes.
		cipher[3] ^= 0x01;
		Assert.Throws<InvalidCipherTextException>( () => decrypt( key, cipher ) );
	}
}
