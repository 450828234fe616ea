/*
 * Property b returns a newly allocated eight-byte array on each read, so caller edits never carry
 * over.
 */
namespace Gemini.PI.Crypto.Keys
{
    public class B
    {
        public byte[] b
        {
            get { return new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 }; }
        }
    }
}
