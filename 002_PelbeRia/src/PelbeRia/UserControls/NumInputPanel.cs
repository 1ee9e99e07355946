using System.Drawing;
using System.Windows.Forms;

namespace PelbeRia.UserControls
{
	/// <summary>
	/// On-screen number pad: two rows of five digit keys (1 to 5, then 6 to 9 and 0) spread over
	/// the whole control. A tap on a key raises NumInputPanelClickEvent with that digit. The pad
	/// never takes the focus, so the text box being typed into keeps it.
	/// </summary>
	public class NumInputPanel : System.Windows.Forms.Control
	{
		private const int Rows = 2;
		private const int Columns = 5;
		private static readonly string[] digits = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };

		int pressedKey = -1;

		public event NumInputPanelClickEventHandler NumInputPanelClickEvent;


		public NumInputPanel()
		{
			this.SetStyle(ControlStyles.Selectable, false);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.TabStop = false;
			InitializeComponent();
		}

		private Rectangle GetKeyBounds(int key)
		{
			int row = key / Columns;
			int col = key % Columns;
			int left = this.ClientSize.Width * col / Columns;
			int top = this.ClientSize.Height * row / Rows;
			int right = this.ClientSize.Width * (col + 1) / Columns;
			int bottom = this.ClientSize.Height * (row + 1) / Rows;
			return new Rectangle(left, top, right - left, bottom - top);
		}

		private int GetKeyAt(Point pt)
		{
			for (int i = 0; i < digits.Length; i++)
			{
				if (GetKeyBounds(i).Contains(pt))
					return i;
			}
			return -1;
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			using (SolidBrush keyBrush = new SolidBrush(SystemColors.Control))
			using (SolidBrush pressedBrush = new SolidBrush(SystemColors.ControlDark))
			using (SolidBrush textBrush = new SolidBrush(ForeColor))
			using (Pen borderPen = new Pen(SystemColors.ControlDarkDark))
			{
				for (int i = 0; i < digits.Length; i++)
				{
					Rectangle r = GetKeyBounds(i);
					e.Graphics.FillRectangle((i == pressedKey) ? pressedBrush : keyBrush, r);
					e.Graphics.DrawRectangle(borderPen, r.Left, r.Top, r.Width - 1, r.Height - 1);

					SizeF s = e.Graphics.MeasureString(digits[i], this.Font);
					e.Graphics.DrawString(digits[i], this.Font, textBrush,
						r.Left + (r.Width - s.Width) / 2,
						r.Top + (r.Height - s.Height) / 2);
				}
			}

			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			pressedKey = GetKeyAt(new Point(e.X, e.Y));
			this.Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			int key = pressedKey;
			pressedKey = -1;
			this.Invalidate();
			base.OnMouseUp(e);

			// The digit counts only when the key released is the key pressed.
			if ((key >= 0) && (key == GetKeyAt(new Point(e.X, e.Y))) && (NumInputPanelClickEvent != null))
				NumInputPanelClickEvent(this, new NumInputPanelClickEventArgs(digits[key]));
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// NumInputPanel
			// 
			this.Size = new System.Drawing.Size(240, 58);
			this.ResumeLayout(false);

		}
	}
}
