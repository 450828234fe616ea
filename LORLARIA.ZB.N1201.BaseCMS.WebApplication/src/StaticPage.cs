/*
 * Three page components reuse the N310 static-page behaviour but point it at the BaseCMS business
 * layer. Each one overrides BLStaticPage to return its own BaseCMS business object. Base-class
 * logic that goes through that property therefore works against the BaseCMS implementation. Each
 * business object is created on first access with the component's Environment and reused
 * afterwards.
 */
using System;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.WA.N310.StaticPage.BL;
using LORLARIA.ZB.N1201.BaseCMS.BL;
using LORLARIA.WA.N310.StaticPage.WebApplication;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.BO;

namespace LORLARIA.ZB.N1201.BaseCMS.WebApplication
{
	public class StaticPage : LORLARIA.WA.N310.StaticPage.WebApplication.StaticPage
	{
		#region sets
		private BaseCMS.BL.StaticPage _blStaticPage1201;
		/// <summary>
		/// Created lazily and cached per component instance. The new modifier hides any same-named
		/// base member.
		/// </summary>
		protected new BaseCMS.BL.StaticPage BLStaticPage1201
		{
			get
			{
				if (_blStaticPage1201 == null)
				{
					_blStaticPage1201 = new BaseCMS.BL.StaticPage(Environment);
				}
				return _blStaticPage1201;
			}
		}

		/// <summary>
		/// Any base-class code reading BLStaticPage receives the BaseCMS object.
		/// </summary>
		protected override WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get { return BLStaticPage1201; }
		}
		#endregion

		public StaticPage(IWebPageComponentParam WebPageComponentParam)
			: base(WebPageComponentParam) { }
	}

	public class ContainerPage : LORLARIA.WA.N310.StaticPage.WebApplication.ContainerPage
	{
		#region sets
		private BaseCMS.BL.ContainerPage _blContainerPage1201;
		protected new BaseCMS.BL.ContainerPage BLContainerPage1201
		{
			get
			{
				if (_blContainerPage1201 == null)
				{
					_blContainerPage1201 = new BaseCMS.BL.ContainerPage(Environment);
				}
				return _blContainerPage1201;
			}
		}

		/// <summary>
		/// The override requires BaseCMS ContainerPage to be usable as an N310 StaticPage business
		/// object.
		/// </summary>
		protected override WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get { return BLContainerPage1201; }
		}
		#endregion

		public ContainerPage(IWebPageComponentParam WebPageComponentParam)
			: base(WebPageComponentParam) { }
	}

	public class Folder : LORLARIA.WA.N310.StaticPage.WebApplication.FolderPage
	{
		#region sets
		private BaseCMS.BL.Folder _blFolderPage1201;
		protected new BaseCMS.BL.Folder BLFolderPage1201
		{
			get
			{
				if (_blFolderPage1201 == null)
				{
					// BL.Folder here is the same type as BaseCMS.BL.Folder in the field
					// declaration.
					_blFolderPage1201 = new BL.Folder(Environment);
				}
				return _blFolderPage1201;
			}
		}

		/// <summary>
		/// Folder components also surface as a StaticPage, so inherited page logic runs against the
		/// BaseCMS folder object.
		/// </summary>
		protected override WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get { return BLFolderPage1201; }
		}
		#endregion

		public Folder(IWebPageComponentParam WebPageComponentParam)
			: base(WebPageComponentParam) { }
	}
}
