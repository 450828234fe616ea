<?xml version="1.0" encoding="utf-8"?>
<!-- View of the site variants' Feedback (049, 037, 043): the form of the fields feedback_name, feedback_email and
     feedback_message, sent to the page itself, and the word of a sent message (Message@messageSent). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <section class="feedback">
          <xsl:if test="Message/@messageSent = '1'"><p class="sent">Wiadomość wysłana.</p></xsl:if>
          <form method="post">
            <input name="feedback_name" placeholder="Imię, nazwisko" />
            <input name="feedback_email" placeholder="E-mail" />
            <textarea name="feedback_message" xml:space="preserve"><xsl:text>&#10;</xsl:text></textarea>
            <button type="submit">Wyślij</button>
          </form>
        </section>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
