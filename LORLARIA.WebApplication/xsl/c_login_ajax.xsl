<?xml version="1.0" encoding="utf-8"?>
<!-- View of QO 1400's Login_Ajax (037), its Ajax answer: the function called and its result, the Confirmation
     (success, the user's signature, the confirmation address or the message) with the logged-in flag (Config@IUA). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <FunctionName><xsl:value-of select="FunctionName" /></FunctionName>
      <Result><Config IUA="{Config/@IUA}" /><xsl:copy-of select="Confirmation" /></Result>
      <xsl:copy-of select="Messages" />
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
