<?xml version="1.0" encoding="utf-8"?>
<!-- View of the forum's ForumPath (028): the board path of the section or topic fid, each linking to it. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <p class="forum-path">
          <xsl:for-each select="ForumPath/Forum">
            <xsl:if test="position() &gt; 1"> / </xsl:if>
            <a href="?fid={@ID}"><xsl:value-of select="@name" /></a>
          </xsl:for-each>
          <xsl:if test="not(ForumPath/Forum)"><xsl:comment /></xsl:if>
        </p>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
