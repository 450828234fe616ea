/*
 * A StringWriter whose Encoding property reports a chosen encoding, UTF-16 by default, instead of
 * the base class's fixed one. Writers that read Encoding, such as XmlWriter for its declaration,
 * then use it.
 */
using System.Text;
using System.Net.Mail;

namespace Gemini.Utility
{
    public class EncodedStringWriter : System.IO.StringWriter
    {
        System.Text.Encoding _enoding = System.Text.Encoding.Unicode;

        public EncodedStringWriter(System.Text.StringBuilder StringBuilder) : base(StringBuilder) {

            this._enoding = System.Text.Encoding.Unicode;

        }

        public EncodedStringWriter(System.Text.StringBuilder StringBuilder, System.Text.Encoding Encoding) : base(StringBuilder) {

            this._enoding = Encoding;
        }

        public override System.Text.Encoding Encoding { 

            get {

                return this._enoding; 

            }
        }
    }
}
