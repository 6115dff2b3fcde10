/*
 * Builds out-file names for several combinations of key hash, compression, cipher pipe and
 * encoding, and checks that StripCiphersInFileName gives back the original path. It also checks
 * that IsCompressedFile tells a compressed extension from a text one.
 */
using EU.AlvaRia.Crypt.EnDeCoding;
using EU.AlvaRia.Crypt.Hash;
using EU.AlvaRia.Util;
using EU.AlvaRia.Zip;
using Xunit;

namespace EU.AlvaRia.Tests;

/// <summary>
/// StripCiphersInFileName undoes the out-file name that the encrypt-file job builds.
/// </summary>
public class FileNameTests
{
	[Theory]
	[InlineData( KeyHash.Sha256, ZipType.GZip, "Aes-Serpent", EncodingType.Base64 )]
	[InlineData( KeyHash.Hex, ZipType.None, "Des", EncodingType.Hex16 )]
	[InlineData( KeyHash.Hex, ZipType.S7Zip, "", EncodingType.None )]
	[InlineData( KeyHash.OpenBSDCrypt, ZipType.None, "", EncodingType.Uu )]
	public void StripUndoesEncryptName( KeyHash keyHash, ZipType zipType, string pipeString, EncodingType encodingType )
	{
		string fileName = "/tmp/photo.tar.png";
		// An empty pipe string adds no dot, so the last two cases build names with no cipher
		// segment at all.
		string pipe = string.IsNullOrEmpty( pipeString ) ? "" : "." + pipeString;
		// The suffixes go on in the order key hash, compression, pipe, encoding. The inner
		// .tar.png is part of the original name and must survive the strip.
		string outFilePath = fileName + KeyHash_Extensions.GetExtension( keyHash ) + ZipTypeExtensions.GetZipTypeExtension( zipType ) + pipe + EncodingTypesExtensions.GetEnCodingExtension( encodingType );
		Assert.Equal( fileName, outFilePath.StripCiphersInFileName() );
	}

	[Fact]
	public void CompressedExtensions()
	{
		// The upper-case .7Z still counts as compressed.
		Assert.True( ".7Z".IsCompressedFile() );
		Assert.False( ".txt".IsCompressedFile() );
	}
}
