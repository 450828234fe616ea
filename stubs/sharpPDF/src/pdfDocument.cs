// Stand-in for sharpPDF (outside PDF library, not served by any registry here): the document with
// its title and author, its pages and its named image references, written out by createPDF; hands
// the work on to PDFsharp.
namespace sharpPDF
{
  using System;
  using System.Collections.Generic;
  using PdfSharp.Drawing;
  using PdfSharp.Pdf;
  using sharpPDF.Enumerators;

  /// <summary>
  /// A PDF document built page by page and written once by createPDF.
  /// </summary>
  public class pdfDocument
  {
    #region Fields

    private readonly PdfDocument _document = new PdfDocument();
    private readonly Dictionary<string, pdfImageReference> _images = new Dictionary<string, pdfImageReference>();

    #endregion Fields

    #region Constructors

    public pdfDocument(string title, string author)
    {
      _document.Info.Title = title;
      _document.Info.Author = author;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Appends a new empty page of the given size.
    /// </summary>
    public pdfPage addPage(predefinedPageSize size)
    {
      PdfPage page = _document.AddPage();

      switch (size)
      {
        case predefinedPageSize.A4Rotated:
          page.Width = XUnit.FromMillimeter(297);
          page.Height = XUnit.FromMillimeter(210);
          break;
      }

      return new pdfPage(page);
    }

    /// <summary>
    /// Loads the image file (JPEG, PNG...) and keeps it under the given name for getImageReference.
    /// </summary>
    public void addImageReference(string imageFile, string imageName)
    {
      _images[imageName] = new pdfImageReference(XImage.FromFile(imageFile));
    }

    /// <summary>
    /// Returns the image stored by addImageReference under this name.
    /// </summary>
    public pdfImageReference getImageReference(string imageName)
    {
      pdfImageReference image;

      if (!_images.TryGetValue(imageName, out image))
        throw new ArgumentException(string.Format("No image reference named '{0}'.", imageName), "imageName");

      return image;
    }

    /// <summary>
    /// Writes the document to the file, replacing it when it exists.
    /// </summary>
    public void createPDF(string outputFile)
    {
      _document.Save(outputFile);
    }

    #endregion Methods
  }
}
