/*
 * Property a has no setter and returns the same constant string on every read.
 */
namespace Gemini.PI.Crypto.Keys
{
    public class A
    {
        public string a
        {
            get { return "STRING_KEY_PLACEHOLDER"; }
        }
    }
}
