/*
 * Typed reads over the content table. Each method picks a stored-procedure command by its
 * DBD.Content.Commands number and fills the parameters in a delegate before the base table runs
 * it.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.CMS.CmsContent.DAL
{
	/// <summary>
	/// Table of the page contents.
	/// </summary>
	internal class Content : LORLARIA.FM.N000.Base.BL.DAL.BaseTable<DBD.Content, CmsContent.Content>
	{
		internal Content(Gemini.Core.BL.Interface.IBusinessLogicPlugIn BusinessLogicPlugIn)
			: base(BusinessLogicPlugIn, DBD.Content.DBD)
		{
		}

		#region commands

		internal List<CmsContent.Content> RestoreByContentUnique(long? ContentUnique)
		{
			return InternalRestoreList(
				(int)DBD.Content.Commands.RestoreByContentUnique,
				delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
				{
					Command["ContentUnique"].Value = ContentUnique;
				});
		}

		internal CmsContent.Content RestoreByContentUniqueVersion(long? ContentUnique, int Version)
		{
			// InternalRestoreOne yields a single content, while InternalRestoreList above yields
			// every matching row.
			return InternalRestoreOne(
				(int)DBD.Content.Commands.RestoreByContentUniqueVersion,
				delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
				{
					// These names must match the parameters that
					// Command_RestoreByContentUniqueVersion adds in DBD.Content.
					Command["ContentUnique"].Value = ContentUnique;
					Command["Version"].Value = Version;
				});
		}

		#endregion
	}
}
