<?xml version="1.0" encoding="utf-8"?>
<!-- View of the forum's Folder (028): the sections under the section fid (the board's top without it),
     each with its description and its number of topics, linking to the section (?fid=). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <ul class="forum-folders">
          <xsl:for-each select="ForumFolderList/ForumFolder">
            <li>
              <a href="?fid={@ID}"><xsl:value-of select="@name" /></a>
              <xsl:if test="@numberOfTopics != ''"> (<xsl:value-of select="@numberOfTopics" />)</xsl:if>
              <div class="description"><xsl:value-of select="." /></div>
            </li>
          </xsl:for-each>
          <xsl:if test="not(ForumFolderList/ForumFolder)"><xsl:comment /></xsl:if>
        </ul>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
