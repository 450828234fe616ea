/*
 * Outcome of an update run: failed, succeeded, or no update.
 */
namespace Gemini.Core.WinForms.Update
{
	public enum UpdateStatus
	{
		Failed = 0,
		Success = 1,
		NoUpdate = 2
	}
}
