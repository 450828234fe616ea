/*
 * Lets a service receive the environment it works in through one Initialize call.
 */
namespace Gemini.Core.WinForms.Interface
{
	public interface IEnvironmentInitializer
	{
		void Initialize(IEnvironment Environment);
	}
}
