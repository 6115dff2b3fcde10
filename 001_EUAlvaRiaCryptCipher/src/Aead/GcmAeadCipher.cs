using EU.AlvaRia.Crypt;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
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
            var iv = Encoding.UTF8.GetBytes("636f6e746163744073616d706c652e6578616d706c65");
            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");

            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);
            blockCypher.Init(true, aeadParams);

            var buf = new byte[blockCypher.GetOutputSize(plainTextData.Length)];
            int len = blockCypher.ProcessBytes(plainTextData, 0, plainTextData.Length, buf, 0);
            blockCypher.DoFinal(buf, len);

            return buf;
        }

        public static byte[] gcmAEADDecrypt(ICipherParameters cipherParameters, byte[] cipherTextData)
        {
            var ps = CryptHelper.GetKeyIvParams(cipherParameters);

            var engine = new AesEngine();
            var blockCypher = new GcmBlockCipher(engine);

            int macSize = 8 * engine.GetBlockSize();
            var iv = Encoding.UTF8.GetBytes("636f6e746163744073616d706c652e6578616d706c65");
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
