namespace Gemini.PI.Crypto.Keys
{
    public class StringKeys
    {
        public string KeyText
        {
            // Returns the same text on every read, so all callers share one key.
            get { return "STRING_KEY_PLACEHOLDER"; }
        }
    }
}
