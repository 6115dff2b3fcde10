/*
 * Wraps a byte block under AES with the RFC 3394 key-wrap engine and unwraps it again. Each call
 * builds its own engine, so calls never share state.
 */
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Util;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;

namespace EU.AlvaRia.Crypt.Cipher.Aead;

public class Rfc3394Wrap
{
    public static byte[] wrapRfc3394(ICipherParameters parameters, byte[] unwrappedData)
    {
        var paramStruct = CryptHelper.GetKeyIvParams(parameters);
        // Zero padding is added to reach a whole number of 8-byte blocks: for example, a 20-byte
        // input gets 8 - 4 = 4 zeros, becoming 24, and whole blocks get none.
        var num = (8 - unwrappedData.Length % 8) % 8;
        if (num > 0)
        {
            var b = new byte[num];
            unwrappedData = unwrappedData.TarBytes(b.FillWithZeros(num));
        }

        var rfc3394WrapEngine = new Rfc3394WrapEngine(new AesEngine());
        // Passing true selects wrapping, and only the CipherParameters taken from the helper's
        // result configure the engine.
        rfc3394WrapEngine.Init(true, paramStruct.CipherParameters);
        return rfc3394WrapEngine.Wrap(unwrappedData, 0, unwrappedData.Length);
    }

    public static byte[] unwrapRfc3394(ICipherParameters parameters, byte[] wrappedData)
    {
        var paramStruct = CryptHelper.GetKeyIvParams(parameters);
        var rfc3394WrapEngine = new Rfc3394WrapEngine(new AesEngine());
        rfc3394WrapEngine.Init(false, paramStruct.CipherParameters);
        // Unwrap throws InvalidCipherTextException if the integrity check fails; it gives back the
        // whole blocks that were wrapped, padding included, as RFC 3394 keeps no length.
        return rfc3394WrapEngine.Unwrap(wrappedData, 0, wrappedData.Length);
    }
}
