using EU.AlvaRia.Crypt.Hash;
using EU.AlvaRia.Zip;
using Xunit;

namespace EU.AlvaRia.Tests;

/// <summary>
/// Each key hash is the same for the same key and differs between keys; menu names parse to their types.
/// </summary>
public class KeyHashTests
{
	public static IEnumerable<object[]> HashTypes() => KeyHash_Extensions.GetHashTypes().Select( keyHash => new object[] { keyHash } );

	[Theory]
	[MemberData( nameof( HashTypes ) )]
	public void StableAndKeyed( KeyHash keyHash )
	{
		string hash = keyHash.Hash( "secret key" );
		Assert.False( string.IsNullOrEmpty( hash ) );
		Assert.Equal( hash, keyHash.Hash( "secret key" ) );
		Assert.NotEqual( hash, keyHash.Hash( "secret kez" ) );
	}

	[Fact]
	public void MenuNamesParse()
	{
		Assert.Equal( KeyHash.BCrypt, KeyHash_Extensions.GetKeyHashFromString( "B-Crypt" ) );
		Assert.Equal( KeyHash.Hex, KeyHash_Extensions.GetKeyHashFromString( "Unknown" ) );
		Assert.Equal( ZipType.S7Zip, ZipTypeExtensions.GetZipType( "zmenu7z" ) );
		Assert.Equal( ZipType.GZip, ZipTypeExtensions.GetZipType( "zmenuGZip" ) );
		Assert.Equal( ZipType.BZip2, ZipTypeExtensions.GetZipType( "BZip2" ) );
	}
}
