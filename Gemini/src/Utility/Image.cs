/*
 * Resizes an image into a new Bitmap with high-quality bicubic drawing, either to an explicit size
 * or by a whole-number percentage.
 */
using Gemini.Utility.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Gemini.Utility
{
  public static class Image
  {
    public static Bitmap ResizeImage(System.Drawing.Image image, int SizePercent)
    {
      // The math is integer, multiplying before dividing, so results truncate: a 250x75 image at
      // 50 percent becomes 125x37.
      return Gemini.Utility.Image.ResizeImage(image, image.Width * SizePercent / 100, image.Height * SizePercent / 100);
    }

    public static Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
    {
      Bitmap resized_image = new Bitmap(width, height);
      using (Graphics g = Graphics.FromImage(resized_image))
      {
        g.CompositingQuality = CompositingQuality.HighQuality;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
        g.SmoothingMode = SmoothingMode.HighQuality;
        g.DrawImage(image, 0, 0, resized_image.Width, resized_image.Height);
      }
      return resized_image;
    }
  }
}
