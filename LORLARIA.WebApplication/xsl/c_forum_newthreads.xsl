<?xml version="1.0" encoding="utf-8"?>
<!-- View of the forum's NewThreads (028): the newest topics, each linking to it (?fid=). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <ul class="forum-newthreads">
          <xsl:for-each select="ForumList/Forum">
            <li><a href="?fid={@ID}"><xsl:value-of select="@name" /></a>, <span class="author"><xsl:value-of select="@author" /></span></li>
          </xsl:for-each>
          <xsl:if test="not(ForumList/Forum)"><xsl:comment /></xsl:if>
        </ul>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
