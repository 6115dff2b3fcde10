namespace EU.AlvaRia.Util;

/// <summary>
/// 	Random file names.
/// </summary>
public class RandomName
{
	private readonly Random _random = new();

	/// <summary>
	/// 	A new name of 16 random lower case letters and digits.
	/// </summary>
	public string GetNewString() =>
		new( Enumerable.Range( 0, 16 ).Select( _ => "abcdefghijklmnopqrstuvwxyz0123456789"[this._random.Next( 36 )] ).ToArray() );
}
