using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;

namespace EU.AlvaRia.Crypt;

/// <summary>
/// Helpers shared by the ciphers.
/// </summary>
public static class CryptHelper
{
	/// <summary>
	/// Splits cipher parameters into their key and the parameters as given.
	/// </summary>
	/// <param name="parameters">a <see cref="KeyParameter"/> or a <see cref="ParametersWithIV"/></param>
	/// <returns>the key parameter and the given cipher parameters</returns>
	public static (KeyParameter keyParameter, ICipherParameters CipherParameters) GetKeyIvParams( ICipherParameters parameters )
	{
		var keyParameter = parameters is ParametersWithIV withIV ? (KeyParameter)withIV.Parameters : (KeyParameter)parameters;
		return ( keyParameter, parameters );
	}
}
