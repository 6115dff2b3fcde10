/*
 * Wraps a byte block under AES with the RFC 5649 padded key-wrap engine and unwraps it again. Each
 * call creates its own engine, so the methods are independent of one another.
 */
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Util;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;

namespace EU.AlvaRia.Crypt.Cipher.Aead;

public class Rfc5649Wrap
{
    public static byte[] wrapRfc5649(ICipherParameters parameters, byte[] unwrappedData)
    {
        var paramStruct = CryptHelper.GetKeyIvParams(parameters);
        // The count of zero bytes fills the input to the next 8-byte boundary: for example, 9
        // bytes gives 8 - 1 = 7, padding the input to 16.
        var num = 8 - unwrappedData.Length % 8;
        if (num > 0)
        {
            var b = new byte[num];
            unwrappedData = unwrappedData.TarBytes(b.FillWithZeros(num));
        }

        var rfc5649WrapEngine = new Rfc5649WrapEngine(new AesEngine());
        // Passing true selects wrapping, and the engine receives only the CipherParameters taken
        // from the helper's result.
        rfc5649WrapEngine.Init(true, paramStruct.CipherParameters);
        return rfc5649WrapEngine.Wrap(unwrappedData, 0, unwrappedData.Length);
    }

    public static byte[] unwrapRfc5649(ICipherParameters parameters, byte[] wrappedData)
    {
        var paramStruct = CryptHelper.GetKeyIvParams(parameters);
        var rfc5649WrapEngine = new Rfc5649WrapEngine(new AesEngine());
        rfc5649WrapEngine.Init(false, paramStruct.CipherParameters);
        // Unwrap throws InvalidCipherTextException on a failed integrity check, and the zero trim
        // is applied only after a successful unwrap.
        return rfc5649WrapEngine.Unwrap(wrappedData, 0, wrappedData.Length).GetBytesTrimNulls();
    }
}
