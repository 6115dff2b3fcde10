namespace EU.AlvaRia.Crypt.Cipher;

/// <summary>
/// Block cipher modes, the standard ones and the extended ones the form offers.
/// </summary>
public enum CipherMode2
{
	ECB,
	CBC,
	CFB,
	CCM,
	CTS,
	EAX,
	GOFB
}
