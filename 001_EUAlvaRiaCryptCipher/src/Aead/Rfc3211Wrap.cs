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
        // The padding length is the byte count up to the next multiple of eight: for example, 13
        // bytes gives 8 - 5 = 3, padding the input to 16.
        var num = 8 - unwrappedData.Length % 8;
        if (num > 0)
        {
            var b = new byte[num];
            unwrappedData = unwrappedData.TarBytes(b.FillWithZeros(num));
        }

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
        // Unwrap throws InvalidCipherTextException when the engine's check fails, before any
        // trimming happens.
        return rfc3211WrapEngine.Unwrap(wrappedData, 0, wrappedData.Length).GetBytesTrimNulls();
    }
}
