<?xml version="1.0" encoding="utf-8"?>
<!-- View of ContainerPage (046 N310): the static page with the component it embeds (Component holds the embedded component's whole answer, ComponentXML with its HTMLInline). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="ContentID">
          <article>
            <h1><xsl:value-of select="Title" /></h1>
            <HTMLCode name="{ContentID}" />
            <div class="component"><xsl:copy-of select="Component/ComponentXML/HTMLInline/node()" /></div>
          </article>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
