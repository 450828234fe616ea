using System;
using System.IO;
using System.Text;

/// <summary>
/// Writes the static data of a compiled stylesheet class: the byte array that
/// XslCompiledTransform.Load(Type) reads from the class's staticData field (format version 0 of
/// System.Xml.Xsl's query static data). It holds the output settings, the name table that
/// GetAtomizedName and IsQNameEqual index, the name filters of GetNameFilter, the atomic types
/// of StringToAtomicValue (0) and DoubleToAtomicValue (1), the collations of GetCollation and the
/// global variables of Get/SetGlobalValue. The classes keep their tables as
/// readable arrays and build the bytes once, when Load first reads the field.
/// </summary>
internal static class XslStaticData
{
    #region Create

    /// <summary>
    /// Output as &lt;xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8"/&gt;,
    /// the settings the page engine uses for every view. filters holds (localName, namespace)
    /// index pairs into names; collations holds the language of each sort collation ("" for the
    /// invariant one).
    /// </summary>
    internal static byte[] Create(string[] names, int[] filters, string[] collations, string[] globalNames)
    {
        MemoryStream stream = new MemoryStream();
        Writer writer = new Writer(stream);

        // Format version
        writer.WriteEncoded(0);

        #region Output settings
        writer.Write(Encoding.UTF8.CodePage);
        writer.Write(true);                 // omit-xml-declaration
        writer.Write((sbyte)0);             // NewLineHandling.Replace
        writer.WriteQ("\n");                // new line chars
        writer.Write((sbyte)0);             // indent="no"
        writer.WriteQ("  ");                // indent chars
        writer.Write(false);                // new line on attributes
        writer.Write(false);                // close output
        writer.Write((sbyte)0);             // ConformanceLevel.Auto
        writer.Write(true);                 // check characters
        writer.Write((sbyte)0);             // XmlOutputMethod.Xml
        writer.Write(0);                    // cdata-section-elements
        writer.Write(true);                 // merge CDATA sections
        writer.WriteQ("text/xml");          // media type
        writer.WriteQ(null);                // doctype-system
        writer.WriteQ(null);                // doctype-public
        writer.Write((sbyte)0);             // standalone omitted
        writer.Write(true);                 // auto XML declaration
        writer.Write(true);                 // read only
        #endregion

        // Whitespace rules: none
        writer.Write(0);

        writer.Write(names.Length);
        foreach (string name in names)
            writer.Write(name);

        // Prefix mappings: none
        writer.Write(0);

        writer.Write(filters.Length / 2);
        for (int i = 0; i < filters.Length; i++)
            writer.WriteEncoded(filters[i]);

        // Types of the atomic values the classes build: 0 xs:string, 1 xs:double (item types,
        // strict)
        writer.Write(2);
        foreach (sbyte typeCode in new sbyte[] { 12, 16 })
        {
            writer.Write((sbyte)0);
            writer.Write(typeCode);
            writer.Write(true);
        }

        writer.Write(collations.Length);
        foreach (string lang in collations)
        {
            writer.Write(lang.Length == 0 ? -1 : new System.Globalization.CultureInfo(lang).LCID);
            writer.Write(0);
        }

        writer.Write(globalNames.Length);
        foreach (string name in globalNames)
            writer.Write(name);

        // Early-bound extension objects: none
        writer.Write(0);

        writer.Flush();
        return stream.ToArray();
    }

    #endregion

    #region Writer

    private class Writer : BinaryWriter
    {
        public Writer(Stream output) : base(output)
        {
        }

        public void WriteEncoded(int value)
        {
            Write7BitEncodedInt(value);
        }

        public void WriteQ(string value)
        {
            Write(value != null);
            if (value != null)
                Write(value);
        }
    }

    #endregion
}
