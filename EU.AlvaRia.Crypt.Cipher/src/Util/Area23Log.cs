namespace EU.AlvaRia.Util;

/// <summary>
/// 	Writes log lines with their origin to a log file in the temp folder.
/// </summary>
public static class Area23Log
{
	private static readonly object _lock = new();

	public static string TempDir => Path.GetTempPath();

	public static string LogFile => Path.Combine( TempDir, "EU.AlvaRia.log" );

	public static void LogOriginMsg( string origin, string message, int level = 0 )
	{
		lock( _lock )
			File.AppendAllText( LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {origin}: {message}{Environment.NewLine}" );
	}

	public static void LogOriginEx( string origin, Exception ex, int level = 0 ) => LogOriginMsg( origin, ex.ToString(), level );

	public static void LogOriginMsgEx( string origin, string message, Exception ex, int level = 0 ) =>
		LogOriginMsg( origin, message + " " + ex, level );
}
