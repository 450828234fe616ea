/*
 * Upload constraints for static page images, using the "image" FTP name and adding a way to build
 * the public URL of an uploaded file.
 */
using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
	/// <summary>
	/// Ograniczenia FTP obrazka
	/// </summary>
	public class FtpContraintsImage: FtpContraintsStaticPage
	{
		public FtpContraintsImage(LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage StaticPage, string XmlString)
			: base (StaticPage, XmlString, "image")
		{
		}


		public string GetImageURL(string DestinationFileName)
		{
			// The destination file name fills {0} of the "imageurl" constraint. For example,
			// "img/{0}" with "42_a.png" gives "img/42_a.png".
			return string.Format (this._constraints["imageurl"], DestinationFileName);
		}
	}
}
