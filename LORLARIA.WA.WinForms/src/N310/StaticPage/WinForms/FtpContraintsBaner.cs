using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
	/// <summary>
	/// Ograniczenia FTP banera
	/// </summary>
	public class FtpContraintsBaner : FtpContraintsStaticPage
	{
		#region Constructor

		/// <summary>
		/// Ograniczenia FTP banera
		/// </summary>
		/// <param name="StaticPage">Strona statyczna do której należy baner</param>
		public FtpContraintsBaner(LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage StaticPage, string XmlString)
			: base (StaticPage, XmlString, "baner")
		{
		}

		#endregion
	}
}
