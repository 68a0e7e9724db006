/*
 * Draws a button that shows only its Image, one pixel in from the top-left corner, and varies it
 * by mouse state. The mouse overrides set mouseAction and invalidate, so OnPaint redraws with the
 * new state. At rest the image is brightened through GetImageRect when ishd is true, on hover it
 * is drawn as is, and while the left button is held it is stretched by two pixels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LocalShopHelper.Tools
{
	public class IcoButton : System.Windows.Forms.Button
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private int _tid;
		private System.Drawing.Imaging.ImageAttributes imgAttr = new System.Drawing.Imaging.ImageAttributes();
		/// <summary>
		/// When true, the resting state draws the brightened copy instead of the plain image.
		/// </summary>
		public bool ishd = true;
		private IcoButton.MouseActionType mouseAction;

		private enum MouseActionType
		{
			None = 0,
			Hover = 1,
			Click = 2,
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		public int tid
		{
			get
			{
				return _tid;
			}
			set
			{
				_tid = value;
			}
		}

		public IcoButton()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			mouseAction = IcoButton.MouseActionType.None;
			// UserPaint with AllPaintingInWmPaint hands all drawing to OnPaint, and double
			// buffering keeps each mouse-driven repaint from flickering.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Fully transparent black pixels stay transparent in the new bitmap. Pixels whose red
		/// differs from both green and blue get 30 added per channel and become opaque; a channel
		/// that would pass 255 keeps its value, so (250,100,40) becomes (250,130,70). Other pixels
		/// are copied unchanged.
		/// </summary>
		Bitmap GetImageRect(Bitmap Bmp, int iType)
		{ 
			int Height=Bmp.Height; 
			int Width=Bmp.Width; 
			Bitmap newImage = new Bitmap(Width, Height); 

			Color orign = Color.FromArgb(0,0,0,0);
			for(int i = 0; i < Width; i++) 
			{ 
				for(int j = 0; j < Height; j++) 
				{
					Color pixel = Bmp.GetPixel(i, j); 
					int r = pixel.R;
					int g = pixel.G;
					int b = pixel.B; 

					if(orign != pixel)
					{
						if(pixel.R != pixel.G && pixel.R != pixel.B )
						{
							newImage.SetPixel(i,j, Color.FromArgb( (r+30)>255?r:(r+30), (g+30)>255?g:(g+30), (b+30)>255?b:(b+30) ) );
						}
						else
						{
							newImage.SetPixel(i,j,pixel);
						}
					}
				} 
			} 
			return newImage;
		} 

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(this.BackColor);

			if (this.Image != null)
			{
				Rectangle r = new Rectangle(1,1,this.Image.Size.Width,this.Image.Size.Height);
				if (this.mouseAction == IcoButton.MouseActionType.Hover)
				{
					g.DrawImage(this.Image,r);
				}
				else if (mouseAction == IcoButton.MouseActionType.Click)
				{
					// Growing the rectangle two pixels each way scales the image up slightly for a
					// pressed look.
					r.Height += 2;
					r.Width += 2;
					g.DrawImage(this.Image,r);
				}
				else
				{
					if(ishd)
					{
						// Both the copy and the brightened bitmap are freed once drawn.
						using (Bitmap src = new Bitmap(this.Image))
						using (Bitmap hd = GetImageRect(src,0))
							g.DrawImage(hd, r);
					}
					else
						g.DrawImage(this.Image,r);
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.mouseAction = IcoButton.MouseActionType.Click;
				this.Invalidate();
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Any button release returns to Hover, since the pointer is still over the control.
			this.mouseAction = IcoButton.MouseActionType.Hover;
			this.Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnMouseHover(EventArgs e)
		{
			this.mouseAction = IcoButton.MouseActionType.Hover;
			this.Invalidate();
			base.OnMouseHover(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			this.mouseAction = IcoButton.MouseActionType.Hover;
			this.Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// Resetting to None makes the next paint show the resting image.
			this.mouseAction = IcoButton.MouseActionType.None;
			this.Invalidate();
			base.OnMouseLeave(e);
		}
	}
}
