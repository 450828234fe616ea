<?xml version="1.0" encoding="utf-8"?>
<!-- View of StaticPage (046 N310): the title, and the place where the page puts the page's published HTML, handed to the engine under ContentID. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="ContentID">
          <article>
            <h1><xsl:value-of select="Title" /></h1>
            <HTMLCode name="{ContentID}" />
          </article>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
