namespace EU.AlvaRia.Gui.Controls;

/// <summary>
/// 	A list box that draws its items as radio buttons: the selected item is the checked one.
/// </summary>
public class RadioButtonList : ListBox
{
	/// <summary>
	/// 	Initializes a new instance of the <see cref="RadioButtonList" /> class.
	/// </summary>
	public RadioButtonList()
	{
		this.DrawMode = DrawMode.OwnerDrawFixed;
		this.SelectionMode = SelectionMode.One;
	}

	/// <inheritdoc />
	protected override void OnDrawItem( DrawItemEventArgs e )
	{
		if( e.Index < 0 )
			return;

		using SolidBrush background = new( this.BackColor );
		e.Graphics.FillRectangle( background, e.Bounds );
		var state = e.Index == this.SelectedIndex ? ButtonState.Checked : ButtonState.Normal;
		ControlPaint.DrawRadioButton( e.Graphics, e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Height - 2, e.Bounds.Height - 2, state );
		TextRenderer.DrawText( e.Graphics, this.Items[e.Index].ToString(), this.Font, new Point( e.Bounds.X + e.Bounds.Height, e.Bounds.Y ), this.ForeColor );
	}
}
