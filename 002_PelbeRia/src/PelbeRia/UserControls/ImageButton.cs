using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace PelbeRia.UserControls
{
	/// <summary>
	/// A button drawn as one image, stretched over the control. MakeTransparent leaves out the
	/// image's background colour (the colour of its top left pixel), and UseParentBkColor paints
	/// the button in the colour of its parent instead of its own BackColor. While pressed the image
	/// is drawn one pixel down and to the right.
	/// </summary>
	public class ImageButton : System.Windows.Forms.Control
	{
		bool mouseDown = false;


		private Image image = null;
		public Image Image 
		{ 
			get{ return image;} 
			set
			{
				image = value;
				this.Invalidate();
			}
		}


		bool makeTransparent = false;
		public bool MakeTransparent 
		{ 
			get{ return makeTransparent;} 
			set
			{
				makeTransparent = value;
				this.Invalidate();
			}
		}


		bool useParentBkColor = false;
		public bool UseParentBkColor 
		{ 
			get{ return useParentBkColor;} 
			set
			{
				useParentBkColor = value;
				this.Invalidate();
			}
		}


		public ImageButton()
		{
			InitializeComponent();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Color bkColor = ((useParentBkColor) && (this.Parent != null)) ? this.Parent.BackColor : this.BackColor;
			using (SolidBrush brush = new SolidBrush(bkColor))
			{
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			if (image != null)
			{
				int offset = mouseDown ? 1 : 0;
				Rectangle rNew = new Rectangle(base.ClientRectangle.Left + offset, 
					base.ClientRectangle.Top + offset, 
					base.ClientRectangle.Width, 
					base.ClientRectangle.Height);

				Bitmap bmp = image as Bitmap;
				if ((makeTransparent) && (bmp != null))
				{
					using (ImageAttributes attr = new ImageAttributes())
					{
						Color key = bmp.GetPixel(0, 0);
						attr.SetColorKey(key, key);
						e.Graphics.DrawImage(image, rNew, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
					}
				}
				else
				{
					Rectangle r = new Rectangle( 0, 0, image.Width, image.Height);
					e.Graphics.DrawImage(image, rNew, r, System.Drawing.GraphicsUnit.Pixel);
				}
			}

			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			mouseDown = true;
			this.Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			mouseDown = false;
			this.Invalidate();
			base.OnMouseUp(e);
		}

		protected override void Dispose( bool disposing )
		{
			// Get rid of our manually-created resources
			if (this.Image != null) { this.Image.Dispose(); this.Image = null; }
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ImageButton
			// 
			this.Size = new System.Drawing.Size(32, 32);
			this.ResumeLayout(false);

		}
	}
}
