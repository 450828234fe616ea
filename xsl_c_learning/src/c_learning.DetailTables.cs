/*
 * Writes three two-column detail tables to the XSLT runtime output, one each for an instructor, a
 * school and a class, and reads every field value from an attribute of the current node. Each of
 * u, v and w opens a table with class userdetailstable and writes a heading row whose single cell
 * spans both columns. Each field then gets its own row: a label cell whose text is passed to n,
 * and a value cell that passes o the attribute as a node sequence, a field id, an input type and a
 * numeric flag. The output is written strictly in nested order, so every start call is matched by
 * an end call before the next sibling begins. A non-zero isstudent drops the contact rows,
 * ispassword adds two password rows in u, and w drops the school-year row when that attribute is
 * missing or empty.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_learning
{
  private static void u(
    XmlQueryRuntime runtime,
    XPathNavigator current,
    double @readonly,
    double isadmin,
    double isstudent,
    double ispassword
  )
  {
    XmlQueryOutput output;
    // Every write goes to the runtime's single output writer. Because all starts and ends below
    // are balanced, u leaves the writer at the same nesting depth it found it.
    output = runtime.Output;
    output.WriteStartElementLocalName("table");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("userdetailstable");
    output.WriteEndAttributeUnchecked();
    // Ends the attribute section of table, so only child content can follow; any further table
    // attribute has to be written above this call.
    output.StartElementContentUnchecked();

    output.WriteStartElementUnchecked("tr");

    // The heading cell spans both columns of the label/value layout that every following row uses.
    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("colspan");
    output.WriteStringUnchecked("2");
    output.WriteEndAttributeUnchecked();
    // colspan is written before m is called because XmlQueryOutput accepts an element's attributes
    // only before its content.
    m(runtime, "Dane nauczyciela");

    // WriteEndElement closes the innermost open element, here the heading td; the enclosing tr is
    // then closed by name with the unchecked call.
    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    // Only the first data row puts the collbl and coledt classes on its cells; the later rows in u
    // write plain td elements.
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("collbl");
    output.WriteEndAttributeUnchecked();
    n(runtime, "Tytuł");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("coledt");
    output.WriteEndAttributeUnchecked();
    XmlQueryRuntime titleRuntime = runtime;
    XmlQueryNodeSequence titleSeq;
    titleSeq = default(XmlQueryNodeSequence);
    // CreateOrReuse on a null sequence returns a new empty one, so the title value starts with
    // zero nodes.
    titleSeq = XmlQueryNodeSequence.CreateOrReuse(titleSeq);
    XmlQueryNodeSequence titleTail = titleSeq;
    XPathNavigator titleNav;
    titleNav = default(XPathNavigator);
    // The lookup below moves titleNav, not the current parameter, and each later row syncs its own
    // navigator from current again.
    titleNav = SyncToNavigator(titleNav, current);
    // MoveToAttribute moves only when the attribute named by indexes 32 and 1 exists. The sequence
    // therefore holds one node when the attribute is present and none when it is absent, and o is
    // still called with the empty sequence in the second case.
    if (titleNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1)))
    {
      // AddClone stores a copy of the navigator, so the stored attribute node stays put if
      // titleNav moves later.
      titleTail.AddClone(titleNav);
      titleTail = titleSeq;
    }
    o(
      titleRuntime,
      titleSeq,
      "Instructor_Title",
      "text",
      @readonly
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    n(runtime, "Imię");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    XmlQueryRuntime forenameRuntime = runtime;
    XmlQueryNodeSequence forenameSeq;
    forenameSeq = default(XmlQueryNodeSequence);
    forenameSeq = XmlQueryNodeSequence.CreateOrReuse(forenameSeq);
    XmlQueryNodeSequence forenameTail = forenameSeq;
    XPathNavigator forenameNav;
    forenameNav = default(XPathNavigator);
    forenameNav = SyncToNavigator(forenameNav, current);
    // Same pattern as the title row with name index 67. Each field has its own sequence and
    // navigator, so no node from an earlier row can end up in this one.
    if (forenameNav.MoveToAttribute(runtime.GetAtomizedName(67), runtime.GetAtomizedName(1)))
    {
      forenameTail.AddClone(forenameNav);
      forenameTail = forenameSeq;
    }
    o(
      forenameRuntime,
      forenameSeq,
      "Instructor_Forename",
      "text",
      @readonly
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    n(runtime, "Nazwisko");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    XmlQueryRuntime surnameRuntime = runtime;
    XmlQueryNodeSequence surnameSeq;
    surnameSeq = default(XmlQueryNodeSequence);
    surnameSeq = XmlQueryNodeSequence.CreateOrReuse(surnameSeq);
    XmlQueryNodeSequence surnameTail = surnameSeq;
    XPathNavigator surnameNav;
    surnameNav = default(XPathNavigator);
    surnameNav = SyncToNavigator(surnameNav, current);
    if (surnameNav.MoveToAttribute(runtime.GetAtomizedName(68), runtime.GetAtomizedName(1)))
    {
      surnameTail.AddClone(surnameNav);
      surnameTail = surnameSeq;
    }
    o(
      surnameRuntime,
      surnameSeq,
      "Instructor_Surename",
      "text",
      @readonly
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    // These locals are declared outside the isstudent branch and stay null when it is skipped.
    // Inside the branch each is created fresh through CreateOrReuse on null, as above.
    XmlQueryNodeSequence emailSeq = default(XmlQueryNodeSequence);
    XPathNavigator emailNav = default(XPathNavigator);
    XmlQueryNodeSequence telSeq = default(XmlQueryNodeSequence);
    XPathNavigator telNav = default(XPathNavigator);
    XmlQueryItemSequence passwordSeq = default(XmlQueryItemSequence);
    XmlQueryItemSequence passwordRepeatSeq = default(XmlQueryItemSequence);
    // Exact comparison with 0: isstudent 0 shows the email, telephone and optional password rows,
    // while 1 or any other value, including NaN, writes none of them.
    if (isstudent == 0)
    {
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      n(runtime, "Email");

      output.WriteEndElement();

      output.WriteStartElementLocalName("td");
      XmlQueryRuntime emailRuntime = runtime;
      // emailSeq is still null here, so this yields a new empty sequence for the email value.
      emailSeq = XmlQueryNodeSequence.CreateOrReuse(emailSeq);
      XmlQueryNodeSequence emailTail = emailSeq;
      emailNav = default(XPathNavigator);
      emailNav = SyncToNavigator(emailNav, current);
      if (emailNav.MoveToAttribute(runtime.GetAtomizedName(69), runtime.GetAtomizedName(1)))
      {
        emailTail.AddClone(emailNav);
        emailTail = emailSeq;
      }
      o(
        emailRuntime,
        emailSeq,
        "Instructor_Email",
        "text",
        @readonly
      );

      output.WriteEndElement();

      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");

      output.WriteStartElementLocalName("td");
      n(runtime, "Telefon");

      output.WriteEndElement();

      output.WriteStartElementLocalName("td");
      XmlQueryRuntime telRuntime = runtime;
      telSeq = XmlQueryNodeSequence.CreateOrReuse(telSeq);
      XmlQueryNodeSequence telTail = telSeq;
      telNav = default(XPathNavigator);
      telNav = SyncToNavigator(telNav, current);
      // Name index 70 is the same attribute that v reads for the school telephone row.
      if (telNav.MoveToAttribute(runtime.GetAtomizedName(70), runtime.GetAtomizedName(1)))
      {
        telTail.AddClone(telNav);
        telTail = telSeq;
      }
      o(
        telRuntime,
        telSeq,
        "Instructor_Tel",
        "text",
        @readonly
      );

      output.WriteEndElement();

      output.WriteEndElementUnchecked("tr");

      // This test sits inside the isstudent branch, so password rows appear only when isstudent is
      // 0 and ispassword is exactly 1. For example, ispassword 2 or isstudent 1 both leave them
      // out.
      if (ispassword == 1)
      {
        output.WriteStartElementUnchecked("tr");

        output.WriteStartElementLocalName("td");
        n(runtime, "Hasło");

        output.WriteEndElement();

        output.WriteStartElementLocalName("td");
        XmlQueryRuntime passwordRuntime = runtime;
        // The password value is not read from current. It is an item sequence holding one atomic
        // value built from a literal string, so nothing stored on the node reaches this cell.
        passwordSeq = XmlQueryItemSequence.CreateOrReuse(
          passwordSeq,
          XmlILStorageConverter.StringToAtomicValue("", 0, runtime)
        );
        // Both password fields pass input type password and flag 0, whatever the caller's
        // @readonly is.
        o(
          passwordRuntime,
          passwordSeq,
          "Instructor_Password",
          "password",
          0
        );

        output.WriteEndElement();

        output.WriteEndElementUnchecked("tr");

        output.WriteStartElementUnchecked("tr");

        output.WriteStartElementLocalName("td");
        n(runtime, "Powtórz hasło");

        output.WriteEndElement();

        output.WriteStartElementLocalName("td");
        XmlQueryRuntime passwordRepeatRuntime = runtime;
        // passwordRepeatSeq is still null, so CreateOrReuse builds a separate one-item sequence
        // instead of refilling passwordSeq.
        passwordRepeatSeq = XmlQueryItemSequence.CreateOrReuse(
          passwordRepeatSeq,
          XmlILStorageConverter.StringToAtomicValue("", 0, runtime)
        );
        o(
          passwordRepeatRuntime,
          passwordRepeatSeq,
          "Instructor_PasswordRe",
          "password",
          0
        );

        output.WriteEndElement();

        output.WriteEndElementUnchecked("tr");
      }
    }

    // Closes table, the last open element. It matches the start at the top only because every row
    // above closed its own td and tr.
    output.WriteEndElement();
  }

  /// <summary>
  /// Writes the school table for current. Every field here passes the literal 1 to o as its flag,
  /// and isstudent decides whether the telephone and fax rows are added after the town row.
  /// </summary>
  private static void v(
    XmlQueryRuntime runtime,
    XPathNavigator current,
    double @readonly,
    double isadmin,
    double isstudent
  )
  {
    XmlQueryOutput output;
    output = runtime.Output;
    output.WriteStartElementLocalName("table");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("userdetailstable");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("colspan");
    output.WriteStringUnchecked("2");
    output.WriteEndAttributeUnchecked();
    // The heading text for the school table is passed to m inside the spanning cell, as in u.
    m(runtime, "Dane szkoły");

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("collbl");
    output.WriteEndAttributeUnchecked();
    n(runtime, "Nazwa");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("coledt");
    output.WriteEndAttributeUnchecked();
    XmlQueryRuntime nameRuntime = runtime;
    XmlQueryNodeSequence nameSeq;
    nameSeq = default(XmlQueryNodeSequence);
    nameSeq = XmlQueryNodeSequence.CreateOrReuse(nameSeq);
    XmlQueryNodeSequence nameTail = nameSeq;
    XPathNavigator nameNav;
    nameNav = default(XPathNavigator);
    nameNav = SyncToNavigator(nameNav, current);
    // Name index 28 is the same attribute that w reads for the class name.
    if (nameNav.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)))
    {
      nameTail.AddClone(nameNav);
      nameTail = nameSeq;
    }
    o(
      nameRuntime,
      nameSeq,
      "School_Name",
      "text",
      1
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    n(runtime, "Adres");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    XmlQueryRuntime address1Runtime = runtime;
    XmlQueryNodeSequence address1Seq;
    address1Seq = default(XmlQueryNodeSequence);
    address1Seq = XmlQueryNodeSequence.CreateOrReuse(address1Seq);
    XmlQueryNodeSequence address1Tail = address1Seq;
    XPathNavigator address1Nav;
    address1Nav = default(XPathNavigator);
    address1Nav = SyncToNavigator(address1Nav, current);
    // The two address lines read separate attributes, indexes 71 and 72, each into its own
    // sequence.
    if (address1Nav.MoveToAttribute(runtime.GetAtomizedName(71), runtime.GetAtomizedName(1)))
    {
      address1Tail.AddClone(address1Nav);
      address1Tail = address1Seq;
    }
    o(
      address1Runtime,
      address1Seq,
      "School_AddressLine1",
      "text",
      1
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    // The second address line keeps the two-cell layout, with its label taken from an empty
    // literal and passed to n like any other label.
    n(runtime, "");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    XmlQueryRuntime address2Runtime = runtime;
    XmlQueryNodeSequence address2Seq;
    address2Seq = default(XmlQueryNodeSequence);
    address2Seq = XmlQueryNodeSequence.CreateOrReuse(address2Seq);
    XmlQueryNodeSequence address2Tail = address2Seq;
    XPathNavigator address2Nav;
    address2Nav = default(XPathNavigator);
    address2Nav = SyncToNavigator(address2Nav, current);
    if (address2Nav.MoveToAttribute(runtime.GetAtomizedName(72), runtime.GetAtomizedName(1)))
    {
      address2Tail.AddClone(address2Nav);
      address2Tail = address2Seq;
    }
    o(
      address2Runtime,
      address2Seq,
      "School_AddressLine2",
      "text",
      1
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    n(runtime, "Kod pocztowy");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    XmlQueryRuntime postCodeRuntime = runtime;
    XmlQueryNodeSequence postCodeSeq = default(XmlQueryNodeSequence);
    postCodeSeq = XmlQueryNodeSequence.CreateOrReuse(postCodeSeq);
    XmlQueryNodeSequence postCodeTail = postCodeSeq;
    XPathNavigator postCodeNav = default(XPathNavigator);
    postCodeNav = SyncToNavigator(postCodeNav, current);
    // Post code, town, telephone and fax repeat the copy-one-attribute pattern with name indexes
    // 73, 74, 70 and 75.
    if (postCodeNav.MoveToAttribute(runtime.GetAtomizedName(73), runtime.GetAtomizedName(1)))
    {
      postCodeTail.AddClone(postCodeNav);
      postCodeTail = postCodeSeq;
    }
    o(
      postCodeRuntime,
      postCodeSeq,
      "School_PostCode",
      "text",
      1
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    n(runtime, "Miasto");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    XmlQueryRuntime townRuntime = runtime;
    XmlQueryNodeSequence townSeq = default(XmlQueryNodeSequence);
    townSeq = XmlQueryNodeSequence.CreateOrReuse(townSeq);
    XmlQueryNodeSequence townTail = townSeq;
    XPathNavigator townNav = default(XPathNavigator);
    townNav = SyncToNavigator(townNav, current);
    if (townNav.MoveToAttribute(runtime.GetAtomizedName(74), runtime.GetAtomizedName(1)))
    {
      townTail.AddClone(townNav);
      townTail = townSeq;
    }
    o(
      townRuntime,
      townSeq,
      "School_Town",
      "text",
      1
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    // Declared outside the branch. When isstudent is non-zero they stay null and the table ends
    // after the town row.
    XmlQueryNodeSequence telSeq = default(XmlQueryNodeSequence);
    XPathNavigator telNav = default(XPathNavigator);
    XmlQueryNodeSequence faxSeq = default(XmlQueryNodeSequence);
    XPathNavigator faxNav = default(XPathNavigator);
    // Same exact-zero test as in u: only isstudent 0 adds the telephone and fax rows.
    if (isstudent == 0)
    {
      output.WriteStartElementUnchecked("tr");
      output.WriteStartElementLocalName("td");
      n(runtime, "Telefon");

      output.WriteEndElement();

      output.WriteStartElementLocalName("td");
      XmlQueryRuntime telRuntime = runtime;
      telSeq = XmlQueryNodeSequence.CreateOrReuse(telSeq);
      XmlQueryNodeSequence telTail = telSeq;
      telNav = default(XPathNavigator);
      telNav = SyncToNavigator(telNav, current);
      if (telNav.MoveToAttribute(runtime.GetAtomizedName(70), runtime.GetAtomizedName(1)))
      {
        telTail.AddClone(telNav);
        telTail = telSeq;
      }
      o(
        telRuntime,
        telSeq,
        "School_Tel",
        "text",
        1
      );

      output.WriteEndElement();

      output.WriteEndElementUnchecked("tr");
      output.WriteStartElementUnchecked("tr");

      output.WriteStartElementLocalName("td");
      n(runtime, "Fax");

      output.WriteEndElement();

      output.WriteStartElementLocalName("td");
      XmlQueryRuntime faxRuntime = runtime;
      faxSeq = XmlQueryNodeSequence.CreateOrReuse(faxSeq);
      XmlQueryNodeSequence faxTail = faxSeq;
      faxNav = default(XPathNavigator);
      faxNav = SyncToNavigator(faxNav, current);
      if (faxNav.MoveToAttribute(runtime.GetAtomizedName(75), runtime.GetAtomizedName(1)))
      {
        faxTail.AddClone(faxNav);
        faxTail = faxSeq;
      }
      o(
        faxRuntime,
        faxSeq,
        "School_Fax",
        "text",
        1
      );

      output.WriteEndElement();

      output.WriteEndElementUnchecked("tr");
    }

    // Closes the school table after either the town row or the fax row, depending on the branch
    // above.
    output.WriteEndElement();
  }

  private static void w(
    XmlQueryRuntime runtime,
    XPathNavigator current,
    double @readonly,
    double isadmin,
    double isstudent
  )
  {
    XmlQueryOutput output;
    output = runtime.Output;
    output.WriteStartElementLocalName("table");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("userdetailstable");
    output.WriteEndAttributeUnchecked();
    output.StartElementContentUnchecked();

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("colspan");
    output.WriteStringUnchecked("2");
    output.WriteEndAttributeUnchecked();
    m(runtime, "Dane klasy");

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    output.WriteStartElementUnchecked("tr");

    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("collbl");
    output.WriteEndAttributeUnchecked();
    n(runtime, "Nazwa");

    output.WriteEndElement();

    output.WriteStartElementLocalName("td");
    output.WriteStartAttributeUnchecked("class");
    output.WriteStringUnchecked("coledt");
    output.WriteEndAttributeUnchecked();
    XmlQueryRuntime nameRuntime = runtime;
    XmlQueryNodeSequence nameSeq;
    nameSeq = default(XmlQueryNodeSequence);
    nameSeq = XmlQueryNodeSequence.CreateOrReuse(nameSeq);
    XmlQueryNodeSequence nameTail = nameSeq;
    XPathNavigator nameNav;
    nameNav = default(XPathNavigator);
    nameNav = SyncToNavigator(nameNav, current);
    // Reads name index 28 exactly as v does for the school name, but this row passes the caller's
    // @readonly as its flag.
    if (nameNav.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1)))
    {
      nameTail.AddClone(nameNav);
      nameTail = nameSeq;
    }
    o(
      nameRuntime,
      nameSeq,
      "Class_Name",
      "text",
      @readonly
    );

    output.WriteEndElement();

    output.WriteEndElementUnchecked("tr");

    // This separate navigator only tests the school-year attribute; the row itself reads the
    // attribute again through yearNav.
    XPathNavigator yearCheckNav;
    yearCheckNav = default(XPathNavigator);
    yearCheckNav = SyncToNavigator(yearCheckNav, current);
    XmlQueryNodeSequence yearSeq = default(XmlQueryNodeSequence);
    XPathNavigator yearNav = default(XPathNavigator);
    // When the attribute with index 76 is absent, the ternary yields an empty string, so a missing
    // attribute and an empty one both give length 0 and skip the row. A value of abc has length 3,
    // so the row is written.
    if ((!yearCheckNav.MoveToAttribute(runtime.GetAtomizedName(76), runtime.GetAtomizedName(1)) ? "" : yearCheckNav.Value).Length
      > 0)
    {
      output.WriteStartElementUnchecked("tr");

      output.WriteStartElementLocalName("td");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("collbl");
      output.WriteEndAttributeUnchecked();
      n(runtime, "Rok szkolny");

      output.WriteEndElement();

      output.WriteStartElementLocalName("td");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("coledt");
      output.WriteEndAttributeUnchecked();
      XmlQueryRuntime yearRuntime = runtime;
      // yearSeq is null on entry to this branch, so a new empty sequence is created only when the
      // row is actually written.
      yearSeq = XmlQueryNodeSequence.CreateOrReuse(yearSeq);
      XmlQueryNodeSequence yearTail = yearSeq;
      yearNav = default(XPathNavigator);
      // Re-synced from current rather than reusing yearCheckNav, so this read does not depend on
      // where the test left that navigator.
      yearNav = SyncToNavigator(yearNav, current);
      if (yearNav.MoveToAttribute(runtime.GetAtomizedName(76), runtime.GetAtomizedName(1)))
      {
        yearTail.AddClone(yearNav);
        yearTail = yearSeq;
      }
      o(
        yearRuntime,
        yearSeq,
        "Class_SchoolYear",
        "text",
        1
      );

      output.WriteEndElement();

      output.WriteEndElementUnchecked("tr");
    }

    // Closes the table whether or not the year row was written; the branch above opens and closes
    // its own tr.
    output.WriteEndElement();
  }
}
