<?xml version="1.0" encoding="utf-8"?>
<!-- View of BreadCrumb (046 N313): the path from the site's root page to this page. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:for-each select="Paths/Path">
          <xsl:if test="position() &gt; 1"><xsl:text> &#8250; </xsl:text></xsl:if>
          <xsl:choose>
            <xsl:when test="position() = last()"><span><xsl:value-of select="Title" /></span></xsl:when>
            <xsl:otherwise><a href="{URL}"><xsl:value-of select="Title" /></a></xsl:otherwise>
          </xsl:choose>
        </xsl:for-each>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
