<?xml version="1.0" encoding="utf-8"?>
<!-- View of MainMenu (046 N317): the site's menu pages and their subpages; the page shown and its ancestors are active. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <ul class="mainmenu">
          <xsl:for-each select="Menus/Menu">
            <li>
              <xsl:call-template name="active" />
              <a href="{URL}"><xsl:value-of select="Title" /></a>
              <xsl:if test="SubMenu">
                <ul>
                  <xsl:for-each select="SubMenu">
                    <li><xsl:call-template name="active" /><a href="{URL}"><xsl:value-of select="Title" /></a></li>
                  </xsl:for-each>
                </ul>
              </xsl:if>
            </li>
          </xsl:for-each>
        </ul>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>

  <xsl:template name="active">
    <xsl:if test="@isActive = 1"><xsl:attribute name="class">active</xsl:attribute></xsl:if>
  </xsl:template>
</xsl:stylesheet>
