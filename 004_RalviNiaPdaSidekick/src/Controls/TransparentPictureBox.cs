/*
 * Picture box that draws its image with one colour keyed out. It takes that colour from the
 * image's top-left pixel whenever a new image is assigned. The Image setter records the colour,
 * and OnPaint clears to BackColor, places the image by SizeMode and draws it with that colour made
 * transparent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls
{
    // transparent pictureBox control
    public class TransparentPictureBox : PictureBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Transparency key colour; it keeps the previous image's value when the image is set to
        /// null, because only a non-null image is sampled.
        /// </summary>
        Color tColor;
        public TransparentPictureBox()
        {
        }

        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                if (value == base.Image)
                    return;

                if (value != null)
                {
                    Bitmap loadedImage = new Bitmap(value);
                    tColor = loadedImage.GetPixel(0, 0);
                    loadedImage.Dispose();
                }

                base.Image = value;
            }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);

            if (base.Image != null)
            {
                Rectangle destinationRect = new Rectangle(0, 0, this.Width, this.Height);
                Rectangle sourceRect = new Rectangle(0, 0, base.Image.Width, base.Image.Height);
  
                // CenterImage draws at native size in the middle: a 100x80 control with a 40x20
                // image gives (30, 30, 40, 20). Normal draws at native size from the top-left, and
                // any other mode stretches the image over the whole control.
                if (this.SizeMode == PictureBoxSizeMode.CenterImage)
                    destinationRect = new Rectangle((this.Width / 2) - (base.Image.Width / 2),
                                                    (this.Height / 2) - (base.Image.Height / 2),
                                                    base.Image.Width, base.Image.Height);
                else if (this.SizeMode == PictureBoxSizeMode.Normal)
                    destinationRect = new Rectangle(0, 0, base.Image.Width, base.Image.Height);

                System.Drawing.Imaging.ImageAttributes imgAttributes = new System.Drawing.Imaging.ImageAttributes();

                // The low and high keys are the same, so only pixels exactly equal to tColor are
                // left undrawn.
                imgAttributes.SetColorKey(tColor, tColor);
                                 
                e.Graphics.DrawImage(base.Image, destinationRect, sourceRect.X, sourceRect.Y, sourceRect.Width, sourceRect.Height, GraphicsUnit.Pixel, imgAttributes);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            
        }
    }
}
