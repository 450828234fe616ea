<?xml version="1.0" encoding="utf-8"?>
<!-- Page view (WebPageTemplate.FileName t_static): places the components of the template by the names
     its XML gives them (Menu, BreadCrumb; every other one in the content) into the page body; the content
     carries the page's encrypted BID (Config/BID), which the page's comments post to Comment_Ajax. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <WebPage>
      <nav class="menu"><xsl:copy-of select="HTMLInline[@name = 'Menu']/node()" /><xsl:if test="not(HTMLInline[@name = 'Menu']/node())"><xsl:comment /></xsl:if></nav>
      <nav class="path"><xsl:copy-of select="HTMLInline[@name = 'BreadCrumb']/node()" /><xsl:if test="not(HTMLInline[@name = 'BreadCrumb']/node())"><xsl:comment /></xsl:if></nav>
      <main data-bid="{Config/BID}">
        <xsl:copy-of select="HTMLInline[not(@name = 'Menu' or @name = 'BreadCrumb')]/node()" />
      </main>
      <xsl:copy-of select="HTMLInlineBottom/node()" />
    </WebPage>
  </xsl:template>
</xsl:stylesheet>
