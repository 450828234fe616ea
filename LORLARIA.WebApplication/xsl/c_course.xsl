<?xml version="1.0" encoding="utf-8"?>
<!-- View of Course (025): where the course starts, for the exercise player (ajax.aspx, GM_ELearning_Ajax,
     loadExercise with CourseID, UnitID, ExerciseID and ContextObjectID): its first unit and exercise and the
     page as the context; 0 where the learner picks the unit, -1 where the course has nothing to start. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <xsl:for-each select="Course">
          <div class="course" data-course="{@ID}" data-unit="{@firstUnitID}" data-exercise="{@firstExerciseID}" data-context="{@contextObjectID}">
            <div class="exercise"></div>
          </div>
        </xsl:for-each>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
