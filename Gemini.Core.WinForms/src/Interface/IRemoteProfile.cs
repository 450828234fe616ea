/*
 * The project name plus the directory, file and path strings that a remote profile supplies.
 */
namespace Gemini.Core.WinForms.Interface
{
	public interface IRemoteProfile
	{
		string ProjectName { get; }
		string HomeDirectory { get; }
		string ConfigPath { get; }
		string UpdatePath { get; }
		string LicenceFile { get; }
		string CustomerLogoFile { get; }
		string TranslationPath { get; }
	}
}
