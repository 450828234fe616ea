<?xml version="1.0" encoding="utf-8"?>
<!-- View of PanelGlosowania_Ajax (040), the voting panel's Ajax answer: the function called, the voting
     time, and its result: the counties of a province, the municipalities (of a county, found by name,
     the ranking), or the vote with its number or error. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <FunctionName><xsl:value-of select="FunctionName" /></FunctionName>
      <VoteEnabled><xsl:value-of select="VoteEnabled" /></VoteEnabled>
      <VoteStart><xsl:value-of select="VoteStart" /></VoteStart>
      <VoteEnd><xsl:value-of select="VoteEnd" /></VoteEnd>
      <Result>
        <xsl:copy-of select="PowiatList | GminaList | Email | GminaID | NumerGlosu | Gmina | Success | Error" />
      </Result>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
