using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
	/// <summary>
	/// Ograniczenia FTP obrazka miniaturki
	/// </summary>
	public class FtpContraintsThumbnail: FtpContraintsStaticPage
	{
		#region Constructor

		/// <summary>
		/// Ograniczenia FTP obrazka miniaturki
		/// </summary>
		/// <param name="StaticPage">Strona statyczna do której należy miniatura</param>
		public FtpContraintsThumbnail(LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage StaticPage, string XmlString)
			: base (StaticPage, XmlString, "thumbnail")
		{
		}

		#endregion
	}
}
