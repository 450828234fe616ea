<?xml version="1.0" encoding="utf-8"?>
<!-- View of MenuSet (046 N311): the pages of the menu set with their leads and subpages. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="WebPages/WebPage">
          <section class="menuset">
            <h2><xsl:value-of select="MenuSet/@title" /></h2>
            <ul>
              <xsl:for-each select="WebPages/WebPage">
                <li>
                  <a href="{URL}"><xsl:value-of select="Title" /></a>
                  <xsl:if test="Summary"><div class="lead"><xsl:copy-of select="Summary/node()" /></div></xsl:if>
                  <xsl:if test="SubWebPages/SubWebPage">
                    <ul>
                      <xsl:for-each select="SubWebPages/SubWebPage">
                        <li><a href="{WebPageURL}"><xsl:value-of select="WebPageTitle" /></a></li>
                      </xsl:for-each>
                    </ul>
                  </xsl:if>
                </li>
              </xsl:for-each>
            </ul>
            <xsl:if test="WebPageParent">
              <p class="more"><a href="{WebPageParent/URL}"><xsl:value-of select="WebPageParent/Title" /></a></p>
            </xsl:if>
          </section>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
