<?xml version="1.0" encoding="utf-8"?>
<!-- View of the forum's FolderThreads (028): the topics of the section fid a page at a time (?pno=),
     each with its author, its number of posts and its newest post, and the form of a new topic
     (_topicTitle, _postMessage) unless the section is closed to new topics. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:for-each select="TopicList">
          <ul class="forum-topics">
            <xsl:for-each select="Topic">
              <li>
                <a href="?fid={@id}"><xsl:value-of select="@name" /></a>
                <span class="author"><xsl:value-of select="@author" /></span>
                <span class="posts"><xsl:value-of select="@numberOfPosts" /></span>
                <xsl:for-each select="NewestPost"><span class="newest"><xsl:value-of select="@author" />, <xsl:value-of select="@createDate" /></span></xsl:for-each>
              </li>
            </xsl:for-each>
            <xsl:if test="not(Topic)"><xsl:comment /></xsl:if>
          </ul>
          <xsl:call-template name="pager"><xsl:with-param name="param" select="'pno'" /></xsl:call-template>
          <xsl:if test="@closed = 0 and @cannotAddTopics = 0">
            <form method="post" action="?fid={@ID}" class="forum-new-topic">
              <input type="text" name="_topicTitle" />
              <textarea name="_postMessage" xml:space="preserve"><xsl:text>&#10;</xsl:text></textarea>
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
