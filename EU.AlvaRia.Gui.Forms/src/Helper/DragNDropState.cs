namespace EU.AlvaRia.Gui.Helper;

/// <summary>
/// 	The states of a drag and drop over a form.
/// </summary>
public enum DragNDropState
{
	DragEnter,
	DragOver,
	DragLeave
}
