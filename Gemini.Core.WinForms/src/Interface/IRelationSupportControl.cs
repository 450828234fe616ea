/*
 * For controls that load, create or find related records by nullable ids; each call returns a
 * nullable id.
 */
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Core.WinForms.Interface
{
	public interface IRelationSupportControl
	{
		long? Load(long? ChildBID);
		long? New(long? ParentBID, int? RelationBID);
		long? Find(long? ParentBID);
		long? Find(long? ParentBID, int? RelationBID);
	}
}
