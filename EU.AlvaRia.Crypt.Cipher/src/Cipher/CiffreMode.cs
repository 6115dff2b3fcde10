/*
 * Exposes shared default block cipher modes as static readonly fields, with no instance state.
 */
namespace EU.AlvaRia.Crypt.Cipher
{
    [System.Serializable]
    public struct CiffreMode
    {
        public static readonly System.Security.Cryptography.CipherMode defaultCipherMode = System.Security.Cryptography.CipherMode.ECB;

        /// <summary>
        /// Same ECB default, expressed in the CipherMode2 enum instead of the framework's
        /// CipherMode.
        /// </summary>
        public static readonly CipherMode2 defaultCipherMode2 = CipherMode2.ECB;
    }
}
