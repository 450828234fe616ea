<?xml version="1.0" encoding="utf-8"?>
<!-- View of FolderPage (046 N310): the folder's static page, its subfolders, and its pages a page at a time with the pager (Page state -2 previous, 2 next, 1 the page shown). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <article>
          <xsl:if test="ContentID">
            <h1><xsl:value-of select="Title" /></h1>
            <HTMLCode name="{ContentID}" />
          </xsl:if>
          <xsl:if test="SubFolders/SubFolder">
            <ul class="folders">
              <xsl:for-each select="SubFolders/SubFolder">
                <li><xsl:call-template name="link" /></li>
              </xsl:for-each>
            </ul>
          </xsl:if>
          <ul class="pages">
            <xsl:for-each select="SubPages/SubPage">
              <li><xsl:call-template name="link" /></li>
            </xsl:for-each>
            <xsl:if test="not(SubPages/SubPage)"><xsl:comment /></xsl:if>
          </ul>
          <xsl:if test="SubPages/Pages">
            <p class="pager">
              <xsl:for-each select="SubPages/Pages/Page">
                <xsl:choose>
                  <xsl:when test="@state = 1"><strong><xsl:value-of select="@number" /></strong></xsl:when>
                  <xsl:otherwise>
                    <a href="?pn={@number}">
                      <xsl:choose>
                        <xsl:when test="@state = -2">&#171;</xsl:when>
                        <xsl:when test="@state = 2">&#187;</xsl:when>
                        <xsl:otherwise><xsl:value-of select="@number" /></xsl:otherwise>
                      </xsl:choose>
                    </a>
                  </xsl:otherwise>
                </xsl:choose>
                <xsl:text>&#160;</xsl:text>
              </xsl:for-each>
            </p>
          </xsl:if>
        </article>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>

  <xsl:template name="link">
    <a href="{URL}"><xsl:value-of select="Title" /></a>
    <xsl:if test="LeadID">
      <div class="lead"><HTMLCode name="{LeadID}" /></div>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
