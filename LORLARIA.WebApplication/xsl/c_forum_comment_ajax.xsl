<?xml version="1.0" encoding="utf-8"?>
<!-- View of the forum's Comment_Ajax (028), the page comments' Ajax answer: the function called and the
     comment added (comment) or the page's comments (getComments) as the component wrote them. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <FunctionName><xsl:value-of select="FunctionName" /></FunctionName>
      <Result><xsl:copy-of select="Comment" /><xsl:copy-of select="Error" /></Result>
      <xsl:copy-of select="Messages" />
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
