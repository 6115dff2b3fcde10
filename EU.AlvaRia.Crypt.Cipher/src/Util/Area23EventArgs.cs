namespace EU.AlvaRia.Util;

/// <summary>
/// 	Event arguments that carry one value.
/// </summary>
public class Area23EventArgs<T> : EventArgs
{
	public T GenericTData { get; }

	public Area23EventArgs( T genericTData ) => this.GenericTData = genericTData;
}
