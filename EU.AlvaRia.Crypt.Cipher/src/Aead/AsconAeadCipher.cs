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
    public class AsconAeadCipher
    {

        /// <summary>
        /// Ascon-128 encryption/decryption.
        /// <p>
        /// The Ascon family comprises the authenticated cipher Ascon-128(v12, 8), Ascon-128a(v8, 8), and Ascon-80pq(v12, 6)
        /// with a 128-bit key (Ascon-80pq accepts also an 160-bit key) and the hash function Ascon-Hash(12),
        /// Ascon-Hasha(8), and Ascon-Xof(12)/Ascon-Hashax(12) where "a" denotes less rounds and "pq" postquantum security.
        /// </p>
        /// <p>
        /// This implementation has assumed the 128-bit key variant.
        /// </p>
        /// </summary>
        [Obsolete("use AsconAeadCipher.asconAEAD128Encrypt(ICipherParameters, byte[]) instead")]
        public static byte[] asconAEADEncrypt(ICipherParameters parameters, byte[] plainData)
        {
            var ps = CryptHelper.GetKeyIvParams(parameters);

            var asconImpl = new AsconEngine(AsconEngine.AsconParameters.ascon128a);
            int macSize = 8 * asconImpl.GetKeyBytesSize();
            var iv = new byte[asconImpl.GetIVBytesSize()];
            // a fresh random nonce for each message stands in front of the cipher text
            new SecureRandom().NextBytes(iv);
            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");
            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);

            asconImpl.Init(true, aeadParams);
            var buf = new byte[asconImpl.GetOutputSize(plainData.Length)];
            int len = asconImpl.ProcessBytes(plainData, 0, plainData.Length, buf, 0);
            asconImpl.DoFinal(buf, len);

            return iv.TarBytes(buf);
        }

        /// <summary>
        /// Ascon-AEAD128 encryption/decryption.
        /// <p>
        /// Ascon-AEAD128 is an authenticated encryption with associated data mode. It follows NIST SP 800-232.
        /// Arbitrary ASCII strings of any key length can be associated to the cipher algorithm at initialization.
        /// </p>
        public static byte[] asconAEAD128Encrypt(ICipherParameters parameters, byte[] plainData)
        {
            var ps = CryptHelper.GetKeyIvParams(parameters);

            //Ascon-AEAD128
            var ascon = new AsconAead128();
            int macSize = 8 * ascon.GetKeyBytesSize();
            var iv = new byte[ascon.GetIVBytesSize()];
            // a fresh random nonce for each message stands in front of the cipher text
            new SecureRandom().NextBytes(iv);
            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");
            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);

            ascon.Init(true, aeadParams);
            var buf = new byte[ascon.GetOutputSize(plainData.Length)];
            int len = ascon.ProcessBytes(plainData, 0, plainData.Length, buf, 0);
            ascon.DoFinal(buf, len);

            return iv.TarBytes(buf);
        }


        [Obsolete("use AsconAeadCipher.asconAEAD128Decrypt(ICipherParameters, byte[]) instead")]
        public static byte[] asconAEADDecrypt(ICipherParameters parameters, byte[] cipherData)
        {
            var ps = CryptHelper.GetKeyIvParams(parameters);

            var asconImpl = new AsconEngine(AsconEngine.AsconParameters.ascon128a);
            int macSize = 8 * asconImpl.GetKeyBytesSize();
            var iv = new byte[asconImpl.GetIVBytesSize()];
            Array.Copy(cipherData, iv, iv.Length);
            cipherData = cipherData.Skip(iv.Length).ToArray();

            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");
            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);

            asconImpl.Init(false, aeadParams);
            var buf = new byte[asconImpl.GetOutputSize(cipherData.Length)];
            int len = asconImpl.ProcessBytes(cipherData, 0, cipherData.Length, buf, 0);
            asconImpl.DoFinal(buf, len);

            return buf;
        }


        /// <summary>
        /// Ascon-AEAD128 encryption/decryption.
        /// <p>
        /// Ascon-AEAD128 is an authenticated encryption with associated data mode. It follows NIST SP 800-232.
        /// Arbitrary ASCII strings of any key length can be associated to the cipher algorithm at initialization.
        /// </p>
        public static byte[] asconAEAD128Decrypt(ICipherParameters parameters, byte[] cipherData)
        {
            var ps = CryptHelper.GetKeyIvParams(parameters);

            //Ascon-AEAD128
            var ascon = new AsconAead128();
            int macSize = 8 * ascon.GetKeyBytesSize();
            var iv = new byte[ascon.GetIVBytesSize()];
            Array.Copy(cipherData, iv, iv.Length);
            cipherData = cipherData.Skip(iv.Length).ToArray();

            var associatedText = Encoding.UTF8.GetBytes("contact@sample.example");
            var aeadParams = new AeadParameters(ps.keyParameter, macSize, iv, associatedText);

            ascon.Init(false, aeadParams);
            var buf = new byte[ascon.GetOutputSize(cipherData.Length)];
            int len = ascon.ProcessBytes(cipherData, 0, cipherData.Length, buf, 0);
            ascon.DoFinal(buf, len);

            return buf;
        }
    }
}
