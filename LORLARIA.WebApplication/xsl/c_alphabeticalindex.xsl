<?xml version="1.0" encoding="utf-8"?>
<!-- View of AlphabeticalIndex (046 N319): the site's pages by title. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <section class="index">
          <h2><xsl:value-of select="WebPageTitle" /></h2>
          <ul>
            <xsl:for-each select="WebPages/WebPage">
              <li><a href="{URL}"><xsl:value-of select="Title" /></a></li>
            </xsl:for-each>
          </ul>
        </section>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
