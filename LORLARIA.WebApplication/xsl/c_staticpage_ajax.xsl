<?xml version="1.0" encoding="utf-8"?>
<!-- View of StaticPage_Ajax (046 N310), the static page's Ajax answer: the function called and its
     result (the Ajax page wraps Result in CDATA), with the messages and any error the component wrote. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <FunctionName><xsl:value-of select="FunctionName" /></FunctionName>
      <Result><xsl:copy-of select="Error" /></Result>
      <xsl:copy-of select="Messages" />
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
