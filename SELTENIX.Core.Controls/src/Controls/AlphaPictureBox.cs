/*
 * Paints a Bitmap image through a color matrix whose Matrix33 entry scales each pixel's alpha, so
 * Alpha 0.5 draws the image at half opacity. Other images use the normal PictureBox painting.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace SELTENIX.Core.Controls.Controls
{
	public class AlphaPictureBox : PictureBox
	{

		ColorMatrix matrix = new ColorMatrix()
		    {
		        Matrix00 = 1,
		        Matrix11 = 1,
		        Matrix22 = 1,
		        Matrix44 = 1,
		        Matrix33 = 1,
		    };

		public float Alpha
		{
			get { return matrix.Matrix33; }
			set 
			{
				matrix.Matrix33 = value;
			}
		}

		public ColorMatrix Matrix
		{
			get { return matrix; }
		}

		private Point offset = new Point(0, 0);

		public Point Offset
		{
			get { return offset; }
			set { offset = value; }
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			if (Image is Bitmap)
			{
				Graphics graphics = pe.Graphics;
				ImageAttributes attributes = new ImageAttributes();
				attributes.SetColorMatrix(matrix);
				var bitmap = Image as Bitmap;
				// The source rectangle starts at Offset with the bitmap's full size and is
				// stretched over the whole control.
				graphics.DrawImage(bitmap,
					new Rectangle(0, 0, this.Width, this.Height),
					Offset.X, Offset.Y, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);

			}
			else
				base.OnPaint(pe);
		}
	}

}
