/*
 * Kind of update: normal, critical, or no update.
 */
namespace Gemini.Core.WinForms.Update
{
	public enum UpdateType
	{
		Normal = 0,
		Critical = 1,
		NoUpdate = 2
	}
}
