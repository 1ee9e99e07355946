/*
 * A custom control that stretches an image over its whole client area and draws its Text centred
 * on top, showing a second image while a mouse button or key is held down. The mouse and key
 * handlers set a shared pressed flag and invalidate, and OnPaint reads that flag to pick the
 * image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelbeRia.UserControls
{
	public class ImageButton2Img : System.Windows.Forms.Control
	{
		Control prntControl = null;
		bool mouseDown = false;


		private Image image = null;
		public Image Image 
		{ 
			get{ return image;} 
			// Setting the image repaints at once, but the ImagePressed setter below does not, so a
			// new pressed image shows only on the next repaint.
			set
			{
				image = value;
				this.Invalidate();
			}
			}


		Image imagePressed = null;
		public Image ImagePressed { get{ return imagePressed;} set{ imagePressed = value;} }


		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			//Show Standard image if user is not in click
			//Show Click image if user is currently clicking
			Image img = null;
			if ((mouseDown) && (imagePressed != null))
				img = imagePressed;
			else
				img = image;

			if (img != null)
			{
				// The source rectangle covers the whole image and the target is the client
				// rectangle, so a 16x16 image on a 32x32 control is drawn at double size.
				Rectangle r = new Rectangle( 0, 0, img.Width, img.Height);
				Rectangle rNew = new Rectangle(base.ClientRectangle.Left, 
					base.ClientRectangle.Top, 
					base.ClientRectangle.Width, 
					base.ClientRectangle.Height);
				e.Graphics.DrawImage(img, rNew, r, System.Drawing.GraphicsUnit.Pixel);
			}

			if (this.Text.Length>0)
			{
				// Centres the text: with a client width of 32 and a measured text width of 20,
				// drawing starts at x = 6.
				SizeF s = e.Graphics.MeasureString(this.Text, this.Font);
				using (SolidBrush brush = new SolidBrush(ForeColor))
				e.Graphics.DrawString(this.Text,
						this.Font, brush, 
						(this.ClientSize.Width - s.Width)/2,
						(this.ClientSize.Height - s.Height)/2
					);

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

		protected override void OnKeyDown(KeyEventArgs e)
		{
			mouseDown = true;
			this.Invalidate();
			base.OnKeyDown(e);
			
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			mouseDown = false;
			this.Invalidate();
			base.OnKeyUp(e);
		}

		/// <summary>
		/// The control disposes both images it was given, so an image assigned here must not be
		/// used elsewhere after the control is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Get rid of our manually-created resources
			if (this.Image != null) { this.Image.Dispose(); this.Image = null; }
			if (this.ImagePressed != null) { this.ImagePressed.Dispose(); this.ImagePressed = null; }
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
