<?xml version="1.0" encoding="utf-8"?>
<!-- View of WebPageTranslator (046 N318): links to the page in its other languages. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="WebPageList/WebPage">
          <ul class="languages">
            <xsl:for-each select="WebPageList/WebPage">
              <li><a href="{URL}" title="{Title}"><xsl:value-of select="ISO639_3" /></a></li>
            </xsl:for-each>
          </ul>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
