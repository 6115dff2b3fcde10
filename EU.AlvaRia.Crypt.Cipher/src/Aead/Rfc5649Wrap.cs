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
        // Unwrap throws InvalidCipherTextException on a failed integrity check; the engine pads
        // the input itself and keeps its length, so the wrapped bytes come back as they were.
        return rfc5649WrapEngine.Unwrap(wrappedData, 0, wrappedData.Length);
    }
}
