using System.Drawing;
using System.Drawing.Imaging;


namespace Lorsanix.Framework.Utilities {
    public class GraphicUtils {
        /// <summary>
        /// Returns a new bitmap that the caller owns and must dispose; the original is left
        /// unchanged.
        /// </summary>
        public static Bitmap MakeGrayscale(Bitmap original) {

            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //get a graphics object from the new image
            using (Graphics g = Graphics.FromImage(newBitmap)) {

                //create the grayscale ColorMatrix
                ColorMatrix colorMatrix = new ColorMatrix(
                   new float[][] 
               {
                  new float[] {.3f, .3f, .3f, 0, 0},
                  new float[] {.59f, .59f, .59f, 0, 0},
                  new float[] {.11f, .11f, .11f, 0, 0},
                  new float[] {0, 0, 0, 1, 0},
                  new float[] {0, 0, 0, 0, 1}
               }
           );

                //create some image attributes
                ImageAttributes attributes = new ImageAttributes();

                //set the color matrix attribute
                attributes.SetColorMatrix(colorMatrix);

                //draw the original image on the new image
                //using the grayscale color matrix
                g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
                   0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);
            }
            // Each output channel is 0.3 R + 0.59 G + 0.11 B, so pure red (255,0,0) becomes gray
            // 76; alpha passes through unchanged.
            return newBitmap;
        }
    }
}
