<?xml version="1.0" encoding="utf-8"?>
<!-- View of the forum's Comments (028): whether the page takes comments; they are read and added over Ajax
     (Comment_Ajax, functions getComments and comment with the page's encrypted BID). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="CommentsAllowed = 1">
          <div class="forum-comments" data-authorized="{IUA}"><xsl:comment /></div>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
