<?xml version="1.0" encoding="utf-8"?>
<!-- View of Rotator (046 N312): the images of the set, each linking to its page; an image's address is the
     configuration's ContentImg under the project's folder (Config/ProjectPath, where the component finds the file). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:if test="RotatorImages/RotatorImage">
          <div class="rotator" data-pause="{Rotator/@PauseTime}" data-speed="{Rotator/@AnimeSpeed}" data-effect="{Rotator/@Effect}">
            <xsl:for-each select="RotatorImages/RotatorImage">
              <a href="{TargetURL}">
                <xsl:choose>
                  <xsl:when test="normalize-space(ImageURL)">
                    <img src="{/Data/Config/ProjectPath}{ImageURL}" alt="{ImageTitle}" width="{../../Rotator/@ImageWidth}" height="{../../Rotator/@ImageHeight}" />
                  </xsl:when>
                  <xsl:otherwise><xsl:value-of select="ImageTitle" /></xsl:otherwise>
                </xsl:choose>
              </a>
            </xsl:for-each>
          </div>
        </xsl:if>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
