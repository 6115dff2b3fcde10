using EU.AlvaRia.Crypt;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using EU.AlvaRia.Util;
using System.Text;

namespace EU.AlvaRia.Crypt.Cipher.Aead
{
    // AAD associated additional data encryption
    // rfc5116 section 3.1
    // https://datatracker.ietf.org/doc/html/rfc5116#section-3.1
    // Valid values are 96 (which may be used for compatibility with NIST SP-800-38D), 104, 112, 120, and 128.
    // The default value is 128. This parameter may also be used as additional authentication data.
    public class GcmAeadCipher
    {
        public static byte[] gcmAEADEncrypt(ICipherParameters cipherParameters, byte[] plainTextData)
        {
            var ps = CryptHelper.GetKeyIvParams(cipherParameters);

            var engine = new AesEngine();
            var blockCypher = new GcmBlockCipher(engine);

            int macSize = 8 * engine.GetBlockSize();
            // a fresh random nonce for each message stands in front of the cipher text
            var iv = SecureRandom.GetNextBytes(new SecureRandom(), 12);
            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");

            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);
            blockCypher.Init(true, aeadParams);

            var buf = new byte[blockCypher.GetOutputSize(plainTextData.Length)];
            int len = blockCypher.ProcessBytes(plainTextData, 0, plainTextData.Length, buf, 0);
            blockCypher.DoFinal(buf, len);

            return iv.TarBytes(buf);
        }

        public static byte[] gcmAEADDecrypt(ICipherParameters cipherParameters, byte[] cipherTextData)
        {
            var ps = CryptHelper.GetKeyIvParams(cipherParameters);

            var engine = new AesEngine();
            var blockCypher = new GcmBlockCipher(engine);

            int macSize = 8 * engine.GetBlockSize();
            var iv = cipherTextData.Take(12).ToArray();
            cipherTextData = cipherTextData.Skip(12).ToArray();
            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");

            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);
            blockCypher.Init(false, aeadParams);

            var buf = new byte[blockCypher.GetOutputSize(cipherTextData.Length)];
            int len = blockCypher.ProcessBytes(cipherTextData, 0, cipherTextData.Length, buf, 0);
            blockCypher.DoFinal(buf, len);

            return buf;
        }
    }
}
