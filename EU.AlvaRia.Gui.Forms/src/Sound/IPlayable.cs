using System.Media;

using EU.AlvaRia.Util;

namespace EU.AlvaRia.Gui.Sound;

/// <summary>
/// 	Plays the sounds of the program's resources; a static class, as net48 allows no static members in interfaces.
/// </summary>
public static class IPlayable
{
	/// <summary>
	/// 	Plays a WAV sound of the resources; a missing sound device only skips it.
	/// </summary>
	/// <param name="soundName">The name of the sound resource, such as sound_info.</param>
	/// <returns><c>true</c> if the sound was played.</returns>
	public static bool PlaySoundFromResource( string soundName )
	{
		if( Environment.OSVersion.Platform == PlatformID.Unix && !Directory.Exists( "/dev/snd" ) )
			return false; // no sound device: Mono's SoundPlayer would wait for one forever

		try
		{
			using SoundPlayer player = new( new MemoryStream( (byte[])Properties.Resources.ResourceManager.GetObject( soundName ) ) );
			player.PlaySync();

			return true;
		}
		catch ( Exception ex )
		{
			Area23Log.LogOriginEx( nameof( IPlayable ), ex, 1 );

			return false;
		}
	}
}
