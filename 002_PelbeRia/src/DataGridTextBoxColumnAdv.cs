/*
 * A DataGrid text column that paints its own cells so the text can be aligned both across and down
 * the cell. Paint fills the cell with the back brush, shrinks it by 2 pixels on every side, reads
 * the row's value through the column's PropertyDescriptor and draws it with a StringFormat.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


public class DataGridTextBoxColumnAdv : DataGridTextBoxColumn
{
	/// <summary>
	/// Supplies the font; when the column is made without a grid, Tahoma 8 regular is used.
	/// </summary>
	private DataGrid grid=null;
	private StringFormat frmt = null;
	private StringAlignment hAlignment = StringAlignment.Near;
	private StringAlignment vAlignment = StringAlignment.Center;

	public DataGridTextBoxColumnAdv()
	{
	}

	public DataGridTextBoxColumnAdv(DataGrid grid)
	{
		this.grid = grid;
	}

	public StringAlignment HAlignment
	{
		get
		{
			return hAlignment;
		}
		set
		{
			hAlignment = value;
		}
	}

	public StringAlignment VAlignment
	{
		get
		{
			return vAlignment;
		}
		set
		{
			vAlignment = value;
		}
	}

	protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
	{
		Font font=null;
		if(grid!=null) font=grid.Font;
		else font=new System.Drawing.Font("Tahoma",8,System.Drawing.FontStyle.Regular);
		g.FillRectangle(backBrush,bounds);
		bounds.Inflate(-2,-2);
		RectangleF textBounds=new RectangleF(bounds.X,bounds.Y,bounds.Width,bounds.Height);
		string value=System.Convert.ToString(PropertyDescriptor.GetValue(source.List[rowNum]));
		// The format is built once, on the first paint, so alignments must be set before the
		// column is first drawn.
		if(frmt==null) 
		{
			frmt=new StringFormat();
			frmt.Alignment=HAlignment;
			frmt.LineAlignment=VAlignment;
		}
		g.DrawString(value,font,foreBrush,textBounds,frmt);
		if(grid==null) font.Dispose();
	}
}
