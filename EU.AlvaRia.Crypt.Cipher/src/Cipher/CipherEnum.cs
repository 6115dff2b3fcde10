namespace EU.AlvaRia.Crypt.Cipher;

/// <summary>
/// 	The ciphers a <see cref="MatrixPipe" /> runs through.
/// </summary>
public enum CipherEnum
{
	Aes,
	Blowfish,
	TwoFish,
	ThreeFish,
	Serpent,
	XTea,
	Tea,
	Des,
	TripleDes,
	TripleDesEde,
	RC2,
	RC4,
	RC5,
	RC6,
	Camellia,
	IDEA
}
