/*
 * Seals and opens data with ChaCha20-Poly1305 under the key from CryptHelper.GetKeyIvParams, using
 * a random 12-byte nonce, a 16-byte tag and a fixed associated text; the sealed form is nonce,
 * ciphertext, tag, and decryption splits it back at byte 12.
 */
using EU.AlvaRia.Crypt;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using EU.AlvaRia.Util;
using System;
using System.Text;

namespace EU.AlvaRia.Crypt.Cipher.Aead
{
    public class ChaChaPoly
    {
        public static byte[] chacha20poly1305AEADEncrypt(ICipherParameters parameters, byte[] plainTextData)
        {
            var ps = CryptHelper.GetKeyIvParams(parameters);
            var chaCha = new ChaCha20Poly1305();

            // Poly1305 tag of 16 bytes, given to AeadParameters in bits.
            int macSize = 8 * 16;
            var iv = new byte[12];

            // a fresh random nonce for each message stands in front of the cipher text
            new SecureRandom().NextBytes(iv);
            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");
            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);

            chaCha.Init(true, aeadParams);
            // Room for the plaintext plus the 16-byte tag; ProcessBytes may write only part of it
            // and DoFinal appends the rest and the tag at offset len.
            var buf = new byte[chaCha.GetOutputSize(plainTextData.Length)];
            int len = chaCha.ProcessBytes(plainTextData, 0, plainTextData.Length, buf, 0);
            chaCha.DoFinal(buf, len);

            return iv.TarBytes(buf);
        }


        public static byte[] chacha20poly1305AEADDecrypt(ICipherParameters parameters, byte[] cipherTextData)
        {
            var ps = CryptHelper.GetKeyIvParams(parameters);
            var chaCha = new ChaCha20Poly1305();

            int macSize = 8 * 16;
            var iv = new byte[12];
            Array.Copy(cipherTextData, iv, 12);
            cipherTextData = cipherTextData.Skip(12).ToArray();
            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");
            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);

            chaCha.Init(false, aeadParams);
            var buf = new byte[chaCha.GetOutputSize(cipherTextData.Length)];
            int len = chaCha.ProcessBytes(cipherTextData, 0, cipherTextData.Length, buf, 0);
            // Throws if the tag does not verify, so changed bytes or another associated text never
            // yield plaintext.
            chaCha.DoFinal(buf, len);

            return buf;
        }
    }
}
