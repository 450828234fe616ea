<?xml version="1.0" encoding="utf-8"?>
<!-- View of the forum's PostViewer (028): one page of the posts of topicID (?pageNumber=, ?pageSize=). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:for-each select="Topic/PostList/Post">
          <div class="forum-post">
            <span class="author"><xsl:value-of select="@author" /></span>
            <span class="date"><xsl:value-of select="@createDate" /></span>
            <div class="text"><xsl:value-of select="." /></div>
          </div>
        </xsl:for-each>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
