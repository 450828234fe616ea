/*
 * Takes log messages through Log and exposes an OnLog event that carries such messages.
 */
namespace Gemini.Core.WinForms.Interface
{
	public interface IEventLog
	{
		void Log(IEventLogMessage EventLogMessage);
		event OnLogEventHandler OnLog;
	}
}
