<?xml version="1.0" encoding="utf-8"?>
<!-- View of PanelGlosowania (040): the voting time and, on the confirmation link of the e-mail, whether the
     vote was confirmed and for which municipality (with its confirmed votes). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <section class="glosowanie">
          <p class="termin">Głosowanie od <xsl:value-of select="VoteStart" /> do <xsl:value-of select="VoteEnd" /><xsl:if test="VoteEnabled != 1"> (zamknięte)</xsl:if>.</p>
          <xsl:if test="IsConfirmURL = 1">
            <xsl:choose>
              <xsl:when test="SuccessConfirm = 1">
                <p class="potwierdzenie">Głos z adresu <xsl:value-of select="Email" /> na gminę <xsl:value-of select="Gmina/@Nazwa" /><xsl:if test="Gmina/@Powiat != ''"> (powiat <xsl:value-of select="Gmina/@Powiat" />)</xsl:if> został potwierdzony. Głosy gminy: <xsl:value-of select="Gmina/@LiczbaGlosow" />.</p>
              </xsl:when>
              <xsl:otherwise>
                <p class="potwierdzenie">Nie potwierdzono głosu: link jest nieważny lub głos był już potwierdzony.</p>
              </xsl:otherwise>
            </xsl:choose>
          </xsl:if>
        </section>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
