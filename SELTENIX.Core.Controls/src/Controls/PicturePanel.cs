using System.Drawing;
using System.Drawing.Drawing2D;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace SELTENIX.Core.Controls.Controls
{
    /// <summary>
    /// Draws Image at its own pixel size from the top-left corner, with its opacity controlled by
    /// Alpha through a shared colour matrix.
    /// </summary>
    public class PicturePanel : PanelControl
    {

        ColorMatrix matrix = new ColorMatrix
        {
            Matrix00=1,
            Matrix11=1,
            Matrix22=1,
            Matrix44=1,
            Matrix33=1,
        };
        /// <summary>
        /// Matrix33 scales the alpha channel: 1 is opaque and 0.5 draws at half opacity. The change
        /// shows at the next paint.
        /// </summary>
        public float Alpha
        {
            get
            {
                return matrix.Matrix33;
            }
            set
            {
                matrix.Matrix33 = value;
            }
        }
        /// <summary>
        /// The live matrix is returned, so changes made by callers affect later paints.
        /// </summary>
        public ColorMatrix Matrix
        {
            get { return matrix; }
        }

        Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }


        /// <summary>
        /// Offset is the source point in the bitmap, so a positive offset crops the image's
        /// top-left rather than moving it on the panel.
        /// </summary>
        Point offset; 

        public Point Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        protected override void OnPaintBackground(PaintEventArgs pe)
        {
            // Only Bitmap background images get this custom path, and they are always drawn at
            // full opacity because Alpha is not used here.
            if (BackgroundImage is Bitmap)
            {
                //X and Y multiply the pixel itself ( meta color ). eg. 1,0.5.
                //omit is multiplied by alpha ( as is all matrix33 ).

                Graphics g = pe.Graphics;

                ColorMatrix matrix = new ColorMatrix
                {
                    Matrix00 = 1,
                    Matrix11 = 1,
                    Matrix22 = 1,
                    Matrix44 = 1,
                    Matrix33 = 1,//dont change plz. it is the entire drawing which we don't change.
                };

                //Graphics.DrawImage is capable of modifying the colors
                //through the use of an ImageAttributes parameter.


                ImageAttributes imageAttributes = new ImageAttributes();
                imageAttributes.SetColorMatrix(matrix);

                Bitmap bmp = BackgroundImage as Bitmap;
                g.DrawImage(
                    bmp,
                    //the rectangle in the target to contain image
                    new Rectangle(0, 0, bmp.Width,bmp.Height),
                    //image and its location
                    Offset.X, Offset.Y,
                    bmp.Width,
                    bmp.Height,
                    //how its scaled? 100% pixel
                    GraphicsUnit.Pixel, imageAttributes);

            }
            else
                base.OnPaintBackground(pe);
        }

        /// <summary>  
        /// Rounded rectangle  
        /// </summary>  
        public void DrawRoundRect(Graphics g, Pen p, float x, float y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();
            // Each side is drawn shortened by 2*radius, and the arcs take up the corners, in order
            // top, right, bottom, left.
            gp.AddLine(x + radius, y, x + width - (radius * 2), y);
            gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
            gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
            gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(x, y + height - (radius * 2), x, y + radius);
            gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }  


        protected override void OnPaint(PaintEventArgs pe)
        {
            // Images that are not Bitmaps fall back to the panel's default painting and are not
            // drawn here at all.
            if (Image is Bitmap)
            {
                Graphics g = pe.Graphics;

                ImageAttributes imageAttributes = new ImageAttributes();
                imageAttributes.SetColorMatrix(matrix);

                Bitmap bmp = Image as Bitmap;
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

                g.DrawImage(
                    bmp,
                    //the rectangle in the target to contain image
                    rect,
                    //image and its location
                    Offset.X, Offset.Y,
                    //(width, height) of image being drawn
                    bmp.Width,
                    bmp.Height,
                    //how its scaled? 100% pixel
                    GraphicsUnit.Pixel, imageAttributes);

                Pen pen = new Pen(Color.SandyBrown, 2);
                pen.Width = 1;
                

            }
            else
                base.OnPaint(pe);
        }

    }
}
