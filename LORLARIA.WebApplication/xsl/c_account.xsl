<?xml version="1.0" encoding="utf-8"?>
<!-- View of QO 1400's Account (037): the logged-in customer's forename, surname and e-mail, or the code of the
     refusal (UnauthorizedAction) for a visitor. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <section class="account">
          <xsl:choose>
            <xsl:when test="IsUserAuthorized = '1'">
              <dl><dt>Imię</dt><dd><xsl:value-of select="Account/Forename" /></dd><dt>Nazwisko</dt><dd><xsl:value-of select="Account/Surename" /></dd><dt>E-mail</dt><dd><xsl:value-of select="Account/Email" /></dd></dl>
            </xsl:when>
            <xsl:otherwise>
              <p class="unauthorized" data-code="{UnauthorizedAction}">Zaloguj się, aby zobaczyć konto.</p>
            </xsl:otherwise>
          </xsl:choose>
        </section>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
