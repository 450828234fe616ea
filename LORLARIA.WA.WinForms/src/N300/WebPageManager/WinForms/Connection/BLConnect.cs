using System;

using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.WinForms.CMS.CmsContent;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.Connection
{
	/// <summary>
	/// Access of the page screens to the business logic of the page contents. The contents are
	/// read through the database driver of the page manager.
	/// </summary>
	public class BLConnect
	{
		#region Fields

		private Gemini.Core.BL.Interface.IEnvironment _environment;
		private ContentManager _contentManager;

		#endregion

		#region Constructor

		public BLConnect(Gemini.Core.BL.Interface.IEnvironment Environment)
		{
			_environment = Environment;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Created on first use.
		/// </summary>
		public ContentManager ContentManager
		{
			get { return _contentManager ?? (_contentManager = new ContentManager(new Manager(_environment))); }
		}

		#endregion
	}
}
