/*
 * Wraps a byte block under AES with the RFC 3394 wrap engine and unwraps it again, using the
 * helper-derived parameters. A new engine is built in each call, so nothing is kept between calls.
 */
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Util;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;

namespace EU.AlvaRia.Crypt.Cipher.Aead;

public class WrapKeyRFC3394
{
    public static byte[] wrapKeyRFC3394WithIV(ICipherParameters parameters, byte[] unwrappedData)
    {
        var paramStruct = CryptHelper.GetKeyIvParams(parameters);
        // Zero bytes are counted to fill out the last 8-byte block: for example, 30 bytes gives 8
        // - 6 = 2, padding the input to 32, and whole blocks get none.
        var num = (8 - unwrappedData.Length % 8) % 8;
        if (num > 0)
        {
            var b = new byte[num];
            unwrappedData = unwrappedData.TarBytes(b.FillWithZeros(num));
        }

        var rfc3394WrapEngine = new Rfc3394WrapEngine(new AesEngine());
        // Passing true puts the engine into wrap mode, and only the CipherParameters taken from
        // the helper's result are used.
        rfc3394WrapEngine.Init(true, paramStruct.CipherParameters);
        return rfc3394WrapEngine.Wrap(unwrappedData, 0, unwrappedData.Length);
    }

    public static byte[] unwrapKeyRFC3394WithIV(ICipherParameters parameters, byte[] wrappedData)
    {
        var paramStruct = CryptHelper.GetKeyIvParams(parameters);
        var rfc3394WrapEngine = new Rfc3394WrapEngine(new AesEngine());
        rfc3394WrapEngine.Init(false, paramStruct.CipherParameters);
        // Unwrap throws InvalidCipherTextException when the integrity check fails; it gives back
        // the whole blocks that were wrapped, padding included, as RFC 3394 keeps no length.
        return rfc3394WrapEngine.Unwrap(wrappedData, 0, wrappedData.Length);
    }
}
