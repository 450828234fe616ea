// Stand-in for sharpPDF (outside PDF library, not served by any registry here): a page of a
// pdfDocument and its named images (pdfImageReference); hands the work on to PDFsharp.
namespace sharpPDF
{
  using PdfSharp.Drawing;
  using PdfSharp.Pdf;

  /// <summary>
  /// An image loaded once by pdfDocument.addImageReference; each pixel is drawn as one point.
  /// </summary>
  public class pdfImageReference
  {
    internal readonly XImage Image;

    internal pdfImageReference(XImage image)
    {
      Image = image;
    }

    internal int width
    {
      get { return Image.PixelWidth; }
    }

    internal int height
    {
      get { return Image.PixelHeight; }
    }
  }

  /// <summary>
  /// A page made by pdfDocument.addPage. Coordinates are in points with PDF's origin at the
  /// bottom-left corner of the page.
  /// </summary>
  public class pdfPage
  {
    private readonly PdfPage _page;

    internal pdfPage(PdfPage page)
    {
      _page = page;
    }

    /// <summary>
    /// Draws the image at its pixel size with its bottom-left corner at (x, y).
    /// </summary>
    public void addImage(pdfImageReference image, int x, int y)
    {
      using (XGraphics g = XGraphics.FromPdfPage(_page, XGraphicsPdfPageOptions.Append))
      {
        g.DrawImage(image.Image, x, _page.Height.Point - y - image.height, image.width, image.height);
      }
    }
  }
}
