// Stand-in for sharpPDF (outside PDF library, not served by any registry here): the page sizes the
// callers ask addPage for; the document hands the work on to PDFsharp.
namespace sharpPDF.Enumerators
{
  /// <summary>
  /// Page sizes for pdfDocument.addPage. A4Rotated is A4 in landscape, 297 x 210 mm.
  /// </summary>
  public enum predefinedPageSize
  {
    A4Rotated
  }
}
