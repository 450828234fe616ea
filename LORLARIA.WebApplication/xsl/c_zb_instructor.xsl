<?xml version="1.0" encoding="utf-8"?>
<!-- View of Instructor (047, school e-learning): the signed-in instructor's data and school. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="Instructor">
          <section class="instructor">
            <h2><xsl:value-of select="concat(Instructor/@Title, ' ', Instructor/@Forename, ' ', Instructor/@Surename)" /></h2>
            <dl>
              <dt>E-mail</dt><dd><xsl:value-of select="Instructor/@Email" /></dd>
              <dt>Telefon</dt><dd><xsl:value-of select="Instructor/@Tel" /></dd>
              <dt>Szkoła</dt><dd><xsl:value-of select="concat(School/@Name, ', ', School/@Town)" /></dd>
            </dl>
          </section>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
