<?xml version="1.0" encoding="utf-8"?>
<!-- View of QO 1400's Login (037): the outcome of the operation sent (LoginOp: login_op 1 log in, 2 log out,
     3 register, 4 remind the password; success, messageError), then for a customer logged in (Config@IUA) the
     signature and the logout form, otherwise the login, registration and reminder forms. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="no" omit-xml-declaration="yes" encoding="utf-8" />

  <xsl:template match="/Data">
    <ComponentXML>
      <HTMLInline name="{Config/Name}">
        <section class="login">
          <xsl:if test="string(LoginOp/@operation) != '' or LoginOp/@success = '1'">
            <p class="result" data-operation="{LoginOp/@operation}" data-success="{LoginOp/@success}"><xsl:value-of select="LoginOp/@messageError" /></p>
          </xsl:if>
          <xsl:choose>
            <xsl:when test="Config/@IUA = '1'">
              <p class="user"><xsl:value-of select="User/@signature" /></p>
              <form method="post"><input type="hidden" name="login_op" value="2" /><button type="submit">Wyloguj</button></form>
            </xsl:when>
            <xsl:otherwise>
              <form method="post" class="login"><input type="hidden" name="login_op" value="1" /><input name="login_name" /><input type="password" name="login_password" /><button type="submit">Zaloguj</button></form>
              <form method="post" class="register"><input type="hidden" name="login_op" value="3" /><input name="login_name" /><input type="password" name="login_password" /><button type="submit">Załóż konto</button></form>
              <form method="post" class="remind"><input type="hidden" name="login_op" value="4" /><input name="login_name" /><button type="submit">Przypomnij hasło</button></form>
            </xsl:otherwise>
          </xsl:choose>
        </section>
      </HTMLInline>
    </ComponentXML>
  </xsl:template>
</xsl:stylesheet>
