<?xml version="1.0" encoding="utf-8"?>
<!-- View of Course (025): where the course starts, for the exercise player (ajax.aspx, GM_ELearning_Ajax,
     loadExercise with CourseID, UnitID, ExerciseID and ContextObjectID): its first unit and exercise and the
     page as the context; 0 where the learner picks the unit, -1 where the course has nothing to start. The
     player (js/N610.js, as c_learning loads it) starts the first exercise in the course's #exercise, or
     there shows the course menu (getCourseMenu), whose units start their first exercise. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <ScriptTopList>
        <ScriptTop src="{Config/Domain}{Config/ProjectPath}js/{Config/ResoursesVersion}N610_config.js" />
        <ScriptTop src="{Config/Domain}{Config/CommonPath}js/{Config/ResoursesVersion}N610.js" />
      </ScriptTopList>
      <StylesheetList>
        <Stylesheet href="{Config/Domain}{Config/ProjectPath}css/{Config/ResoursesVersion}N610.css" />
      </StylesheetList>
      <xsl:for-each select="Course[@firstExerciseID &gt; 0]">
        <ScriptInlineBottom>jQuery(document).ready(function () { loadExercise('<xsl:value-of select="/Data/Config/Domain" />','<xsl:value-of select="@contextObjectID" />','<xsl:value-of select="@ID" />','<xsl:value-of select="@firstUnitID" />','<xsl:value-of select="@firstExerciseID" />',''); });</ScriptInlineBottom>
      </xsl:for-each>
      <xsl:for-each select="Course[@firstExerciseID = 0]">
        <ScriptInlineBottom>jQuery(document).ready(function () { getCourseMenu('<xsl:value-of select="/Data/Config/Domain" />','<xsl:value-of select="@contextObjectID" />','<xsl:value-of select="@ID" />'); });</ScriptInlineBottom>
      </xsl:for-each>
      <HTMLInline name="{Config/Name}">
        <xsl:for-each select="Course">
          <div class="course" data-course="{@ID}" data-unit="{@firstUnitID}" data-exercise="{@firstExerciseID}" data-context="{@contextObjectID}">
            <div id="exercise"><xsl:comment /></div>
          </div>
        </xsl:for-each>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
