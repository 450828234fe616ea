<?xml version="1.0" encoding="utf-8"?>
<!-- Site view (WebSiteTemplate.FileName s_default): the HTML document around the page body. The page
     body comes as escaped text in HTMLInline and is written as it is; the page then replaces each
     <HTMLCode name="..." /> in it with the HTML that a component handed to the engine. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="no" encoding="utf-8" />

  <xsl:template match="/Data">
    <xsl:text disable-output-escaping="yes">&lt;!DOCTYPE html&gt;</xsl:text>
    <html>
      <head>
        <title><xsl:value-of select="WebPageTitle" /></title>
        <xsl:for-each select="MetaDataList/MetaData">
          <meta name="{@LabelValue}" content="{@Data}" />
        </xsl:for-each>
        <xsl:for-each select="StylesheetList/Stylesheet">
          <link rel="stylesheet" href="{.}" />
        </xsl:for-each>
        <xsl:if test="normalize-space(StylesheetInline)">
          <style><xsl:value-of select="StylesheetInline" disable-output-escaping="yes" /></style>
        </xsl:if>
        <!-- jQuery (the npm package, copied into the project's js/ by the build) before the components' scripts, which use it. -->
        <xsl:if test="ScriptTopList/ScriptTop">
          <script src="{Config/Domain}{Config/ProjectPath}js/{Config/ResoursesVersion}jquery.min.js"></script>
        </xsl:if>
        <xsl:for-each select="ScriptTopList/ScriptTop">
          <script src="{.}"></script>
        </xsl:for-each>
        <xsl:if test="normalize-space(ScriptInlineTop)">
          <script><xsl:value-of select="ScriptInlineTop" disable-output-escaping="yes" /></script>
        </xsl:if>
      </head>
      <body>
        <xsl:value-of select="HTMLInline" disable-output-escaping="yes" />
        <footer>
          <xsl:value-of select="Config/Year" />
        </footer>
        <xsl:for-each select="ScriptBottomList/ScriptBottom">
          <script src="{.}"></script>
        </xsl:for-each>
        <xsl:if test="normalize-space(ScriptInlineBottom)">
          <script><xsl:value-of select="ScriptInlineBottom" disable-output-escaping="yes" /></script>
        </xsl:if>
        <xsl:if test="normalize-space(ScriptInlineOnLoad)">
          <script>window.onload = function () { <xsl:value-of select="ScriptInlineOnLoad" disable-output-escaping="yes" /> };</script>
        </xsl:if>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
