<?xml version="1.0" encoding="utf-8"?>
<!-- View of Html (046 N322): the snippet's HTML, handed to the engine under ContentID. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="ContentID">
          <div class="html"><HTMLCode name="{ContentID}" /></div>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
