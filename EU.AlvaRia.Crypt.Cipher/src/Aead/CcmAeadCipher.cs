/*
 * Wraps AES in CCM mode: encrypt seals the data under the key from CryptHelper.GetKeyIvParams with
 * a random 12-byte nonce, a 128-bit tag and a fixed associated text, returning nonce, ciphertext,
 * tag. Decrypt splits that layout back apart, so both sides must agree on nonce length, tag size
 * and associated text.
 */
using EU.AlvaRia.Crypt;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using EU.AlvaRia.Util;
using System;
using System.Text;

namespace EU.AlvaRia.Crypt.Cipher.Aead
{
    // !! CCM accepts maximal 13 bytes length
    // rfc3610 page 3
    // https://datatracker.ietf.org/doc/html/rfc3610
    // maximal IV of 13 bytes
    public class CcmAeadCipher
    {
        // CCM block cipher , no padding CCM/NoPadding
        public static byte[] ccmAEADNoPaddingEncrypt(ICipherParameters parameters, byte[] plainTextData)
        {
            var ps = CryptHelper.GetKeyIvParams(parameters);

            var engine = new AesEngine();
            int macSize = 8 * engine.GetBlockSize();
            // A 12-byte nonce leaves 15 - 12 = 3 bytes for the CCM length field, so one message
            // can hold at most 2^24 - 1 bytes.
            var iv = new byte[12]; // valid IV size 7,8,9,10,11,12,13

            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");
            // a fresh random nonce for each message stands in front of the cipher text
            new SecureRandom().NextBytes(iv);

            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);
            var blockCypher = new CcmBlockCipher(engine);

            blockCypher.Init(true, aeadParams);
            // CCM buffers all input until DoFinal, so no output buffer is given here;
            // GetOutputSize(0) then counts the buffered data plus the tag, e.g. 20 plaintext bytes
            // give 36 bytes, 48 with the nonce.
            blockCypher.ProcessBytes(plainTextData, 0, plainTextData.Length, null, 0);

            byte[] encrypted = new byte[blockCypher.GetOutputSize(0)];
            blockCypher.DoFinal(encrypted, 0);
            return iv.TarBytes(encrypted);
        }



        // CCM block cipher , no padding CCM/NoPadding
        public static byte[] ccmAEADNoPaddingDecrypt(ICipherParameters parameters, byte[] cipherTextData)
        {
            var ps = CryptHelper.GetKeyIvParams(parameters);

            var engine = new AesEngine();
            int macSize = 8 * engine.GetBlockSize();
            var iv = new byte[12]; // valid IV size 7,8,9,10,11,12,13

            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");

            // Input shorter than 12 bytes makes Array.Copy throw.
            Array.Copy(cipherTextData, iv, iv.Length);
            cipherTextData = cipherTextData.Skip(iv.Length).ToArray();

            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);
            var blockCypher = new CcmBlockCipher(engine);

            blockCypher.Init(false, aeadParams);
            blockCypher.ProcessBytes(cipherTextData, 0, cipherTextData.Length, null, 0);

            byte[] decrypted = new byte[blockCypher.GetOutputSize(0)];
            // DoFinal checks the tag and throws on any mismatch, including another associated
            // text, so no plaintext is returned unverified.
            blockCypher.DoFinal(decrypted, 0);
            return decrypted;
        }
    }
}
