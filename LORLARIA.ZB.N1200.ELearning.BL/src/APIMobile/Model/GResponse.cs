/*
 * Serializes mobile API response objects to JSON strings with LitJson. For the wrapper type that
 * carries inner data, only that inner payload is serialized. Its text is then passed through a
 * UTF-16 to UTF-8 byte round trip. Any other response object is serialized whole.
 */
using System;
using System.Text;


using Gemini.Core.BL;

using static Gemini.Utility.XML.Node;

using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;

using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.ZB.N1200.ELearning.BL;

using LitJson;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GResponse
    {
        public static string ToJson(GResponseData ResponseData)
        {
            if(ResponseData is GResponseData_InnerData)
            {
                // The wrapper itself is not emitted, only its InnerData.
                return UnicodeToUTF8(JsonMapper.ToJson(((GResponseData_InnerData)ResponseData).InnerData));
            }

            return JsonMapper.ToJson(ResponseData);
        }

        private static string UnicodeToUTF8(string UnicodeValue)
        {
            System.Text.Encoding utfUnicode = System.Text.Encoding.Unicode;
            System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
            // The string is encoded as UTF-16 bytes and converted to UTF-8 bytes. It is then
            // decoded again as UTF-8.
            byte[] unicodeBytes = utfUnicode.GetBytes(UnicodeValue);
            byte[] utf8Bytes = System.Text.Encoding.Convert(utfUnicode, utf8, unicodeBytes);
            return utf8.GetString(utf8Bytes);
        }
    }
}
