/*
 * Runs XSLT stylesheets over an XmlDocument and returns the output either as a reparsed
 * XmlDocument or as raw text. A do-nothing stylesheet is compiled once and kept only for its
 * OutputSettings, which the document-returning methods pass to their XmlWriter. The path-based
 * Transform compiles its stylesheet on every call. The other three methods take an already
 * compiled transform and return null when it or the input is null. They rethrow any failure with
 * the output produced so far appended.
 */
using System;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Xsl;

namespace Gemini.Utility
{
    public static class XSL
    {
        static XslCompiledTransform _xslCompiledTransformConfig;
        /// <summary>
        /// Built on first read and cached in the static field. Its stylesheet has no templates, so
        /// only its xsl:output element matters: XML method, no indentation, no XML declaration,
        /// UTF-8.
        /// </summary>
        static XslCompiledTransform XslCompiledTransformConfig
        {
            get
            {
                if (_xslCompiledTransformConfig == null)
                {
                    StringBuilder SB = new StringBuilder();
                    SB.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    SB.AppendLine("<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">");
                    SB.AppendLine("<xsl:output method=\"xml\" indent=\"no\" omit-xml-declaration=\"yes\" encoding=\"utf-8\" />");
                    SB.AppendLine("</xsl:stylesheet>");
                    var XslReaderConfig = XmlReader.Create(Stream.Set.StringToMemoryStream(SB.ToString()));
                    _xslCompiledTransformConfig = new System.Xml.Xsl.XslCompiledTransform();
                    _xslCompiledTransformConfig.Load(XslReaderConfig);
                }
                return _xslCompiledTransformConfig;
            }
        }

        public static XmlDocument Transform(string XSLFile, XmlDocument XML)
        {
            StringBuilder SB = new StringBuilder();
            XmlWriter XWriter = XmlWriter.Create(SB, XslCompiledTransformConfig.OutputSettings);

            System.Xml.Xsl.XslCompiledTransform XCT;
            XCT = new System.Xml.Xsl.XslCompiledTransform();
            // The stylesheet at this path is loaded and compiled again on every call; nothing is
            // cached between calls.
            XCT.Load(XSLFile);
            XCT.Transform(XML, null, XWriter);

            XmlDocument tempXDoc = new XmlDocument();
            // LoadXml needs well-formed output with a single root element, so a stylesheet that
            // produces plain text or several top-level elements throws here.
            tempXDoc.LoadXml(SB.ToString());
            return tempXDoc;
        }

        public static string TransformToText(System.Xml.Xsl.XslCompiledTransform XslCompiledTransform, XmlDocument XML)
        {
            if (XslCompiledTransform == null || XML == null)
                return null;

            StringBuilder SB = new StringBuilder();
            try
            {
                // No XmlWriter or cached OutputSettings are used here; the transform writes
                // straight into SB, and that text is returned without being parsed.
                var eSB = new EncodedStringWriter(SB, System.Text.Encoding.UTF8);
                XslCompiledTransform.Transform(XML, null, eSB);
                return SB.ToString();
            }
            catch (Exception ex)
            {
                // The message carries the partial output in SB, showing how far the transform got
                // before it failed.
                throw new Gemini.Core.BL.Base.Exception(ex.Message + " SB = [" + SB.ToString() + "]");
            }
        }

        public static XmlDocument Transform(System.Xml.Xsl.XslCompiledTransform XslCompiledTransform, XmlDocument XML)
        {
            if (XslCompiledTransform == null || XML == null)
                return null;

            XmlDocument result = new XmlDocument();
            StringBuilder SB = new StringBuilder();
            try
            {
                XmlWriter XWriter = XmlWriter.Create(SB, XslCompiledTransformConfig.OutputSettings);
                XslCompiledTransform.Transform(XML, null, XWriter);
                result.LoadXml(SB.ToString());
            }
            catch (Exception ex)
            {
                throw new Gemini.Core.BL.Base.Exception(ex.Message + " SB = [" + SB.ToString() + "]");
            }
            return result;
        }

        public static XmlDocument TransformAJAX(System.Xml.Xsl.XslCompiledTransform XslCompiledTransform, XmlDocument XML)
        {
            if (XslCompiledTransform == null || XML == null)
                return null;

            XmlDocument result = new XmlDocument();
            StringBuilder SB = new StringBuilder();
            try
            {
                XmlWriter XWriter = XmlWriter.Create(SB, XslCompiledTransformConfig.OutputSettings);
                XslCompiledTransform.Transform(XML, null, XWriter);
                // All existing CDATA markers are removed first, then the content of each exact
                // <Result> tag is wrapped in one CDATA section. Example:
                // <Result><![CDATA[a]]>b</Result> becomes <Result>ab</Result>, then
                // <Result><![CDATA[ab]]></Result>.
                result.LoadXml(SB.ToString().Replace("<![CDATA[", string.Empty).Replace("]]>", string.Empty).Replace("<Result>", "<Result><![CDATA[").Replace("</Result>", "]]></Result>"));
            }
            catch (Exception ex)
            {
                throw new Gemini.Core.BL.Base.Exception(ex.Message + " SB = [" + SB.ToString() + "]");
            }
            return result;
        }
    }
}
