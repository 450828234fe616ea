<?xml version="1.0" encoding="utf-8"?>
<!-- View of Student (047, school e-learning): the signed-in student's data, class, school and
     instructor, and the certificate when there is one. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="Student">
          <section class="student">
            <h2><xsl:value-of select="concat(Student/@Forename, ' ', Student/@Surename)" /></h2>
            <dl>
              <dt>E-mail</dt><dd><xsl:value-of select="Student/@Email" /></dd>
              <dt>Numer w dzienniku</dt><dd><xsl:value-of select="Student/@IndexNr" /></dd>
              <dt>Klasa</dt><dd><xsl:value-of select="Class/@Name" /></dd>
              <dt>Szkoła</dt><dd><xsl:value-of select="concat(School/@Name, ', ', School/@Town)" /></dd>
              <dt>Nauczyciel</dt><dd><xsl:value-of select="concat(Instructor/@Forename, ' ', Instructor/@Surename)" /></dd>
            </dl>
            <xsl:if test="Student/@IsCertifikat = '1'">
              <p class="certificate"><a href="{Config/Domain}{Config/ProjectPath}{Student/@CertifikatPath}"><xsl:value-of select="Student/@CertifikatName" /></a></p>
            </xsl:if>
          </section>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
