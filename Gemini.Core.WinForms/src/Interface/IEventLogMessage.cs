/*
 * One log entry: its type, the kind of its source, and its message text.
 */
namespace Gemini.Core.WinForms.Interface
{
	public interface IEventLogMessage
	{
		EventLogType EventLogType { get; }
		EventLogSourceType EventLogSourceType { get; }
		string Message { get; }
	}
}
