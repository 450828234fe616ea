<?xml version="1.0" encoding="utf-8"?>
<!-- View of the forum's Thread (028): the topic fid and its posts a page at a time (?pno=), and unless the
     topic is closed the form of a new post (postMsg; pid the post replied to). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:for-each select="Topic">
          <h2><xsl:value-of select="@name" /></h2>
          <xsl:for-each select="PostList/Post">
            <div class="forum-post" id="post{@ID}">
              <span class="author"><xsl:value-of select="@author" /></span>
              <span class="date"><xsl:value-of select="@createDate" /></span>
              <div class="text"><xsl:value-of select="." /></div>
            </div>
          </xsl:for-each>
          <xsl:call-template name="pager"><xsl:with-param name="param" select="'pno'" /></xsl:call-template>
          <xsl:if test="@closed = 0">
            <form method="post" action="?fid={@ID}" class="forum-new-post">
              <textarea name="postMsg" xml:space="preserve"><xsl:text>&#10;</xsl:text></textarea>
              <input type="submit" />
            </form>
          </xsl:if>
        </xsl:for-each>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>

  <xsl:template name="pager">
    <xsl:param name="param" />
    <xsl:if test="Pages/Page">
      <p class="pager">
        <xsl:for-each select="Pages/Page">
          <xsl:choose>
            <xsl:when test="@state = 1"><strong><xsl:value-of select="@number" /></strong></xsl:when>
            <xsl:otherwise><a href="?fid={../../@ID}&amp;{$param}={@number}"><xsl:value-of select="@number" /></a></xsl:otherwise>
          </xsl:choose>
          <xsl:text>&#160;</xsl:text>
        </xsl:for-each>
      </p>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
