<?xml version="1.0" encoding="utf-8"?>
<!-- View of Login (047, school e-learning): the signed-in student or instructor with a logout form, or the
     login form and the password reminder form; the answer of the last operation (login_op 1 login,
     2 logout, 4 password reminder). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <xsl:variable name="success" select="LoginOp/@success = '1' or LoginOp/@success = 'True' or LoginOp/@success = 'true'" />
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <section class="login">
          <xsl:choose>
            <xsl:when test="LoginOp/@operation = '1' and not($success)"><p class="error">Błędny login lub hasło.</p></xsl:when>
            <xsl:when test="LoginOp/@operation = '2' and $success"><p class="info">Wylogowano.</p></xsl:when>
            <xsl:when test="LoginOp/@operation = '4' and $success"><p class="info">Przypomnienie hasła wysłano na adres konta.</p></xsl:when>
            <xsl:when test="LoginOp/@operation = '4'"><p class="error">Nie znaleziono konta o tym adresie.</p></xsl:when>
          </xsl:choose>
          <xsl:choose>
            <xsl:when test="Config/@IUA = '1' and User">
              <p class="user">Zalogowany: <xsl:value-of select="concat(User/@Forename, ' ', User/@Surename)" />
                <xsl:choose>
                  <xsl:when test="User/@student = '1'"> (uczeń)</xsl:when>
                  <xsl:when test="User/@instructor = '1'"> (nauczyciel)</xsl:when>
                </xsl:choose>
              </p>
              <form method="post" action=""><input type="hidden" name="login_op" value="2" /><button type="submit">Wyloguj</button></form>
            </xsl:when>
            <xsl:otherwise>
              <form method="post" action="" class="login">
                <input type="hidden" name="login_op" value="1" />
                <label>Login <input type="text" name="login_name" /></label>
                <label>Hasło <input type="password" name="login_password" /></label>
                <button type="submit">Zaloguj</button>
              </form>
              <form method="post" action="" class="remind">
                <input type="hidden" name="login_op" value="4" />
                <label>E-mail <input type="text" name="login_name" /></label>
                <button type="submit">Przypomnij hasło</button>
              </form>
            </xsl:otherwise>
          </xsl:choose>
        </section>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
