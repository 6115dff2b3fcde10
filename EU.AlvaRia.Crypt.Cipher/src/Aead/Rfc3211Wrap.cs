/*
 * Wraps a byte block under AES with the RFC 3211 wrap engine and unwraps it again. Each call
 * builds a fresh engine, so the two static methods share no state.
 */
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Util;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;

namespace EU.AlvaRia.Crypt.Cipher.Aead;

public class Rfc3211Wrap
{
    public static byte[] wrapRfc3211(ICipherParameters parameters, byte[] unwrappedData)
    {
        var paramStruct = CryptHelper.GetKeyIvParams(parameters);
        var rfc3211WrapEngine = new Rfc3211WrapEngine(new AesEngine());
        // Passing true selects wrapping, and only the CipherParameters part of the helper's result
        // reaches the engine.
        rfc3211WrapEngine.Init(true, paramStruct.CipherParameters);
        return rfc3211WrapEngine.Wrap(unwrappedData, 0, unwrappedData.Length);
    }

    public static byte[] unwrapRfc3211(ICipherParameters parameters, byte[] wrappedData)
    {
        var paramStruct = CryptHelper.GetKeyIvParams(parameters);
        var rfc3211WrapEngine = new Rfc3211WrapEngine(new AesEngine());
        rfc3211WrapEngine.Init(false, paramStruct.CipherParameters);
        // Unwrap throws InvalidCipherTextException when the engine's check fails; the engine pads
        // the input itself and keeps its length, so the wrapped bytes come back as they were.
        return rfc3211WrapEngine.Unwrap(wrappedData, 0, wrappedData.Length);
    }
}
