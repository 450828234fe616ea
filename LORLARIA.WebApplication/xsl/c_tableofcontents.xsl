<?xml version="1.0" encoding="utf-8"?>
<!-- View of TableOfContents (046 N321): this page and its siblings, each with its subpages, as nested lists. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <section class="contents">
          <h2><xsl:value-of select="WebPageTitle" /></h2>
          <xsl:apply-templates select="WebPages" />
        </section>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>

  <xsl:template match="WebPages">
    <ul>
      <xsl:for-each select="WebPage">
        <li><a href="{URL}"><xsl:value-of select="Title" /></a><xsl:apply-templates select="WebPages" /></li>
      </xsl:for-each>
    </ul>
  </xsl:template>
</xsl:stylesheet>
