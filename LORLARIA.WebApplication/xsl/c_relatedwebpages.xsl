<?xml version="1.0" encoding="utf-8"?>
<!-- View of RelatedWebPages (046 N320): the pages related to this one. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="WebPages/WebPage">
          <section class="related">
            <h2><xsl:value-of select="Title" /></h2>
            <ul>
              <xsl:for-each select="WebPages/WebPage">
                <li><a href="{URL}"><xsl:value-of select="Title" /></a></li>
              </xsl:for-each>
            </ul>
          </section>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
