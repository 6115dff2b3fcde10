namespace EU.AlvaRia.Crypt.Hash;

/// <summary>
/// 	Hashes of the secret key; the hash feeds the cipher pipe.
/// </summary>
public enum KeyHash
{
	Hex,
	Oct,
	BCrypt,
	Blake2xs,
	CShake,
	Dstu7564,
	MD5,
	OpenBSDCrypt,
	RipeMD256,
	SCrypt,
	Sha1,
	Sha256,
	Sha384,
	Sha512,
	TupleHash,
	Whirlpool
}
