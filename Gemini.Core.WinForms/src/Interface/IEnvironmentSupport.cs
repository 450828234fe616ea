/*
 * Gives read access to the environment that a service was given.
 */
namespace Gemini.Core.WinForms.Interface
{
	public interface IEnvironmentSupport
	{
		IEnvironment Environment { get; }
	}
}
