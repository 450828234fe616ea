/*
 * Base upload constraints tied to one static page. It passes the XML and FTP name on to
 * FtpContraints and keeps the page, so destination file names can include its ID.
 */
using System.IO;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

using LORLARIA.CM.NORRELIO.FTPClient.BL;

using LORLARIA.WA.N310.StaticPage.BL;
using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
	/// <summary>
	/// Ograniczenia wgrywania na FTP plikow strony statycznej
	/// </summary>
	public class FtpContraintsStaticPage: FtpContraints
	{
		#region Properties

		protected LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage _staticPage;

		#endregion


		#region Constructor

		public FtpContraintsStaticPage(LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage StaticPage, string XmlString, string FtpName)
			: base(XmlString, FtpName)
		{
			this._staticPage = StaticPage;
		}

		#endregion


		#region GetDestinationFileName

		public override string GetDestinationFileName(string FileName)
		{
			var fileNameWithoutExtension = Path.GetFileNameWithoutExtension (FileName);
			var extension = Path.GetExtension (FileName);
			var pattern = this._constraints ["file_name_pattern"];
			// Placeholders: {0} is the name without extension, {1} is the extension with its dot,
			// and {2} and {3} are both the page ID. For example, pattern "{2}_{0}{1}" with
			// "photo.jpg" and ID 42 gives "42_photo.jpg".
			return string.Format (pattern, fileNameWithoutExtension, extension, this._staticPage.ID, this._staticPage.ID);
		}
		#endregion
	}
}
