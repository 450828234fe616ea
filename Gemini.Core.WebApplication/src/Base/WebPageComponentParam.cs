using System.Xml.Xsl;

using System.Web;
using Gemini.Utility;

namespace Gemini.Core.WebApplication.Base
{
}
