/*
 * Writes one XML document forward-only into an in-memory string builder and parses it into an
 * XmlDocument on demand. GElement is the writing API used by components. GDocument opens the root
 * element in the constructor and closes it once. The XML property ends the document and parses it
 * on first read and caches the result, so all writes must come before that read.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

using Gemini.Utility;
using Gemini.Core.BL.Base;
using Gemini.Core.WebApplication.Interface;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Gemini.Core.WebApplication.Base
{
    public class GXML
    {
        #region - Constants - 

        /// <summary>
        /// Default root name used by the single-argument constructor and by GDocument.Start().
        /// </summary>
        internal const String NODE_ROOT = "Data";
        internal const String NODE_CONFIG = "Config";
        internal const String NODE_CONFIG_EXTERNAL = "ConfigExternal";

        internal const String NODE_MESSAGES = "Messages";

        #endregion

        #region - Members -

        StringBuilder _xmlString;
        EncodedStringWriter _xmlStringWriter;
        XmlTextWriter _xmlTextWriter;
        protected XmlTextWriter XmlTextWriter { get { return _xmlTextWriter; } }

        private Interface.IEnvironment _environment;

        GDocument _document;
        protected GDocument Document { get { return _document; } }

        GElement _element;
        public GElement Element { get { return _element; } }

        private XmlDocument _xml;
        /// <summary>
        /// On first read, closes the root and parses the buffered text. On failure it appends the
        /// time, message and raw text to error.txt in the application base directory and rethrows.
        /// The cache stays null, so a later read retries without closing the root again.
        /// </summary>
        public XmlDocument XML
        {
            get
            {
                if (_xml == null)
                {
                    try
                    {
                        _document.End();

                        _xml = new XmlDocument();
                        _xml.LoadXml(_xmlStringWriter.ToString());
                    }
                    catch (System.Exception e)
                    {
                        using (StreamWriter w = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "/error.txt", true))
                        {
                            w.WriteLine("");
                            w.WriteLine(DateTime.Now.ToString());
                            w.WriteLine(e.Message);

                            w.WriteLine("--------");
                            w.WriteLine(_xmlStringWriter.ToString());
                            w.WriteLine("");
                            w.WriteLine("--------");
                            w.WriteLine("");

                            w.Flush();
                            w.Close();
                        }

                        throw;
                    }
                    
                }
                return _xml;
            }
        }
        
        #endregion

        #region - Constructor - 

        public GXML(Interface.IEnvironment Environment) : this(Environment, NODE_ROOT, false) { }

        /// <summary>
        /// Writes the XML declaration and opens the root element right away, so callers' writes
        /// land inside the root.
        /// </summary>
        public GXML(Interface.IEnvironment Environment, String RootNodeName, Boolean AddHeader)
        {
            _environment = Environment;

            _xmlString = new StringBuilder();
            _xmlStringWriter = new EncodedStringWriter(_xmlString, Encoding.UTF8);
            _xmlTextWriter = new XmlTextWriter(_xmlStringWriter);

            _document = new GDocument(this);
            _element = new GElement(this);

            _xmlTextWriter.WriteStartDocument();
            _document.Start(RootNodeName);
        }

        #endregion
        
        #region - Constant - 

        public class GElement
        {
            GXML _gXML;
            internal GElement(GXML GXML)
            {
                _gXML = GXML;
            }

            /// <summary>
            /// Passes the string through the Normalize call and then writes it unescaped, so it
            /// must already be well-formed markup.
            /// </summary>
            public void WriteRawXML(String XMLString)
            {
                XMLString = Gemini.Utility.Normalize.HTML_OPTYMALIZATION(XMLString);
                _gXML.XmlTextWriter.WriteRaw(XMLString);
            }

            public void WriteRawXML(String ElementName, String XMLString)
            {
                this.Start(ElementName);
                this.WriteRawXML(XMLString);
                this.End();
            }

            public void Start(String ElementName)
            {
                _gXML.XmlTextWriter.WriteStartElement(ElementName);
            }
            public void End()
            {
                _gXML.XmlTextWriter.WriteEndElement();
            }

            /// <summary>
            /// Writes a complete element with its text escaped; a null value gives an empty
            /// element.
            /// </summary>
            public void Add<T>(String ElementName, T Value)
            {
                _gXML.XmlTextWriter.WriteElementString(ElementName, Value != null ? Value.ToString() : string.Empty);
            }

            /// <summary>
            /// Escaped text at the current position, whereas Value below writes the same string
            /// unescaped.
            /// </summary>
            public void ValueString<T>(T Value)
            {
                _gXML.XmlTextWriter.WriteString(Value != null ? Value.ToString() : string.Empty);
            }

            public void Value<T>(T Value)
            {
                _gXML.XmlTextWriter.WriteRaw(Value != null ? Value.ToString() : string.Empty);
            }

            /// <summary>
            /// Booleans become "1" or "0" (Attribute("X", true) writes X="1"), null becomes an
            /// empty string, and anything else uses ToString. It must be called right after Start,
            /// before any content.
            /// </summary>
            public void Attribute<T>(String AttributeName, T Value)
            {
                if (Value is Boolean)
                {
                    if (Value as Boolean? == true)
                    {
                        _gXML.XmlTextWriter.WriteAttributeString(AttributeName, "1");
                    }
                    else
                    {
                        _gXML.XmlTextWriter.WriteAttributeString(AttributeName, "0");
                    }
                }
                else
                {
                    _gXML.XmlTextWriter.WriteAttributeString(AttributeName, Value != null ? Value.ToString() : string.Empty);
                }
            }

            public void Add(String ElementName, DateTime? DateTime, Normalize.DateTimeFormatType Format)
            {
                String Changed = Normalize.DateTimeFormat(DateTime, Format);
                this.Add<String>(ElementName, Changed);
            }

            /// <summary>
            /// Writes the formatted date through Value, so the text is not escaped.
            /// </summary>
            public void ValueString(DateTime? DateTime, Normalize.DateTimeFormatType Format)
            {
                this.Value<String>(Normalize.DateTimeFormat(DateTime, Format));
            }

            public void Attribute(String AttributeName, DateTime? DateTime, Normalize.DateTimeFormatType Format)
            {
                this.Attribute<String>(AttributeName, Normalize.DateTimeFormat(DateTime, Format));
            }

            public void CData(String CData)
            {
                _gXML.XmlTextWriter.WriteCData(CData);
            }

            public void CData(String ElementName, String CData)
            {
                _gXML.Element.Start(ElementName);
                _gXML.Element.CData(CData);
                _gXML.Element.End();
            }

            /// <summary>
            /// Wraps one element per item under RootName; a null item gives an empty element, and a
            /// null list throws at the foreach.
            /// </summary>
            public void AddList<T>(String RootName, String ElementName, List<T> List)
            {
                this.Start(RootName);

                foreach (T Item in List)
                {
                    this.Add<T>(ElementName, Item);
                }

                this.End();
            }
        }

        #endregion        

        #region - class : Body - 

        /// <summary>
        /// Tracks whether the root element has been opened and closed, so repeated Start or End
        /// calls are ignored.
        /// </summary>
        protected class GDocument
        {
            #region - Members - 

            GXML _gXML;

            private Boolean _isDocumentStarted;
            private Boolean _isDocumentEnded;

            #endregion

            #region - Constructor - 

            public GDocument(GXML GXML)
            {
                _isDocumentStarted = false;
                _isDocumentEnded = false;

                _gXML = GXML;
            }

            #endregion

            #region - Methods - 

            public void Start()
            {
                if (_isDocumentStarted == false)
                {
                    _gXML.Element.Start(NODE_ROOT);
                    _isDocumentStarted = true;
                }
            }

            public void Start(String RootNodeName)
            {
                if (_isDocumentStarted == false)
                {
                    _gXML.Element.Start(RootNodeName);
                    _isDocumentStarted = true;
                }
            }

            /// <summary>
            /// Closes whichever element is innermost, so it closes the root only if every Start has
            /// been matched by an End.
            /// </summary>
            public void End()
            {
                if (_isDocumentEnded == false)
                {
                    _gXML.Element.End();
                    _isDocumentEnded = true;
                }
            }

            #endregion
        }

        #endregion
    }
}
