/*
 * Loads a stylesheet that was precompiled into its own assembly. The type and DLL names are
 * derived from the stylesheet's file name, and the type is handed to XslCompiledTransform.Load.
 */
using System;
using System.Collections.Generic;
using System.Xml.Xsl;

namespace LORLARIA.WA.N300.WebPageManager
{
    public static class Utility
    {
        private const string XSL_DLL_FILE_NAME = "xsl_{0}.dll";
        /// <summary>
        /// Example: FileName "page.xsl" gives type "page" and loads AssemblyPath + "xsl_page.dll".
        /// AssemblyPath is joined by plain concatenation, so it must end with a path separator. The
        /// type is looked up by its bare name with no namespace prefix.
        /// </summary>
        public static XslCompiledTransform LoadXSLFromDLL(String AssemblyPath, String FileName)
        {
            String _className = System.IO.Path.GetFileNameWithoutExtension(FileName);
            String _assemblyFileName = String.Format(XSL_DLL_FILE_NAME, _className);

            XslCompiledTransform _xsl = new XslCompiledTransform();
            System.Reflection.Assembly _assembly = System.Reflection.Assembly.LoadFrom(AssemblyPath + _assemblyFileName);

            // Passing true makes GetType throw when the type is missing, rather than return null.
            Type _type = _assembly.GetType(_className, true);
            if (_type == null)
                throw new Gemini.Core.BL.Base.Exception(String.Format(Gemini.Dictionary.Text.ErrorLoadAssemblyType.Value, _className, FileName));

            _xsl.Load(_type);
            return _xsl;
        }
    }
}
