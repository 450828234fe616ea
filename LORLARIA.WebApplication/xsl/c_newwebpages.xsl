<?xml version="1.0" encoding="utf-8"?>
<!-- View of NewWebPages (046 N316): the set's newest pages with their leads. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="WebPages/WebPage">
          <section class="new">
            <h2><xsl:value-of select="Title" /></h2>
            <ul>
              <xsl:for-each select="WebPages/WebPage">
                <li>
                  <a href="{URL}" title="{FullTitle}"><xsl:value-of select="Title" /></a>
                  <xsl:if test="Summary"><div class="lead"><xsl:copy-of select="Summary/node()" /></div></xsl:if>
                </li>
              </xsl:for-each>
            </ul>
          </section>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
