public static partial class c_apimobile {
    
    /// <summary>
    /// av writes a user-details table with class "userdetailstable" into runtime.Output, with one
    /// row per field. Each field value is read from an attribute of context. The double flags are
    /// tested only for exact equality: isStudent and isPassword against 1, readOnly against 0, and
    /// readOnly is also passed on to i and j. After the table is closed, av passes matching
    /// elements found under the document root to es, so that output follows the table.
    /// </summary>
    private static void av(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context, double readOnly, double isAdmin, double isPassword, double isStudent) {
        // Every sequence and navigator starts as null, and every iterator struct starts at its
        // default value. Because these are locals, each call to av builds its sequences anew at
        // their first CreateOrReuse instead of reusing sequences from an earlier call.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence forenameValue = default;
        System.Xml.XPath.XPathNavigator forenameNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence surnameValue = default;
        System.Xml.XPath.XPathNavigator surnameNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence emailValue = default;
        System.Xml.XPath.XPathNavigator emailNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentSexValue = default;
        System.Xml.XPath.XPathNavigator studentSexNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentSexOptions = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sexValue = default;
        System.Xml.XPath.XPathNavigator sexNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence sexOptions = default;
        System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> studentSexList = default;
        int studentSexIndex;
        System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator> sexList = default;
        int sexIndex;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentIndexValue = default;
        System.Xml.XPath.XPathNavigator studentIndexNav = default;
        System.Xml.XPath.XPathNavigator indexNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence indexValue = default;
        System.Xml.XPath.XPathNavigator rootNav = default;
        System.Xml.Xsl.Runtime.ElementContentIterator rootIterator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator groupIterator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator itemIterator = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence classIdValue = default;
        System.Xml.XPath.XPathNavigator classIdNav = default;
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence classOptions = default;
        System.Xml.XPath.XPathNavigator classRootNav = default;
        System.Xml.Xsl.Runtime.ElementContentIterator classRootIterator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence passwordValue = default;
        System.Xml.Xsl.Runtime.XmlQueryItemSequence passwordReValue = default;
        System.Xml.XPath.XPathNavigator footerRootNav = default;
        System.Xml.Xsl.Runtime.ElementContentIterator footerRootIterator = default;
        System.Xml.Xsl.Runtime.ElementContentIterator footerIterator = default;
        // Every write goes through this one output, and start and end calls must stay balanced in
        // order. Each WriteStartElement below is closed by a later WriteEndElement, so moving or
        // removing one end call would misnest every element that follows.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailstable");
        output.WriteEndAttributeUnchecked();
        // This ends the attribute list of the table, so that the rows written next become its
        // children rather than attributes.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        // The heading row has a single cell spanning both columns. Its content comes from g with
        // the literal heading text.
        g(runtime, "Dane ucznia");
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("collbl");
        output.WriteEndAttributeUnchecked();
        // The label cell of each field row gets its content from h with an empty string argument.
        // Only this first field row gives its cells the collbl and coledt classes.
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("coledt");
        output.WriteEndAttributeUnchecked();
        // Each field follows the same steps. It prepares an empty node sequence and brings a
        // navigator to context. If context has the attribute, it adds a clone of that attribute
        // node. The result is a sequence of zero or one node, which is handed to i.
        System.Xml.Xsl.Runtime.XmlQueryRuntime forenameRuntime = runtime;
        forenameValue = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(forenameValue);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence forenameTarget = forenameValue;
        // forenameNav, not context, is the navigator moved onto the attribute. This keeps context
        // where it is for the later field lookups that start from it.
        forenameNav = SyncToNavigator(forenameNav, context);
        // The attribute's local name and namespace are taken from the runtime's atomized name
        // table at indexes 32 and 1. When no such attribute exists, the sequence stays empty, and
        // i still receives it.
        if (forenameNav.MoveToAttribute(runtime.GetAtomizedName(32), runtime.GetAtomizedName(1))) {
            forenameTarget.AddClone(forenameNav);
            // The target is reset to the same sequence it already points to, so this assignment
            // changes nothing here.
            forenameTarget = forenameValue;
        }
        // i receives the runtime, the zero-or-one-node value, the field name, the input type
        // "text" and the readOnly flag unchanged.
        i(forenameRuntime, forenameValue, "Student_Forename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime surnameRuntime = runtime;
        surnameValue = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(surnameValue);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence surnameTarget = surnameValue;
        surnameNav = SyncToNavigator(surnameNav, context);
        // This is the same lookup as for the forename, using name index 33. The field name passed
        // below is spelled "Student_Surename" and is written out exactly as it stands.
        if (surnameNav.MoveToAttribute(runtime.GetAtomizedName(33), runtime.GetAtomizedName(1))) {
            surnameTarget.AddClone(surnameNav);
            surnameTarget = surnameValue;
        }
        i(surnameRuntime, surnameValue, "Student_Surename", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        System.Xml.Xsl.Runtime.XmlQueryRuntime emailRuntime = runtime;
        emailValue = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(emailValue);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence emailTarget = emailValue;
        emailNav = SyncToNavigator(emailNav, context);
        // The email value is read from the attribute at name index 34 and, like the other text
        // fields, is passed to i with readOnly.
        if (emailNav.MoveToAttribute(runtime.GetAtomizedName(34), runtime.GetAtomizedName(1))) {
            emailTarget.AddClone(emailNav);
            emailTarget = emailValue;
        }
        i(emailRuntime, emailValue, "Student_Email", "text", readOnly);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        // isStudent must be exactly 1 to take this branch. Any other value, such as 0, 2 or NaN,
        // falls to the else branch.
        if (isStudent == 1) {
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime studentSexRuntime = runtime;
            studentSexValue = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(studentSexValue);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentSexTarget = studentSexValue;
            studentSexNav = SyncToNavigator(studentSexNav, context);
            // Both branches read the same attribute, at index 42, and build the same option list
            // from plec_list. They differ only in the last argument to j: a constant 1 here,
            // readOnly in the else branch.
            if (studentSexNav.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1))) {
                studentSexTarget.AddClone(studentSexNav);
                studentSexTarget = studentSexValue;
            }
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentSexSelected = studentSexValue;
            studentSexOptions = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(studentSexOptions);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentSexOptionTarget = studentSexOptions;
            // The result of plec_list is cast to XPathItem and turned into a node list by
            // XsltConvert.ToNodeSet. The loop then clones each node into the options sequence in
            // list order.
            studentSexList = System.Xml.Xsl.Runtime.XsltConvert.ToNodeSet((System.Xml.XPath.XPathItem)plec_list(runtime));
            studentSexIndex = -1;
            // The index starts at -1 and is increased before use. For 2 nodes it visits 0 and 1,
            // then stops because 1 is not less than Count - 1 = 1. For an empty list the test -1 <
            // -1 fails at once, so no options are added.
            while ((studentSexIndex < (studentSexList.Count - 1))) {
                studentSexIndex = (studentSexIndex + 1);
                studentSexOptionTarget.AddClone(studentSexList[studentSexIndex]);
                studentSexOptionTarget = studentSexOptions;
            }
            // j receives the current value (possibly empty), the full option list, the field name
            // "Student_Sex" and 1, whatever readOnly is.
            j(studentSexRuntime, studentSexSelected, studentSexOptions, "Student_Sex", 1);
            output.WriteEndElement();
        }
        else {
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime sexRuntime = runtime;
            sexValue = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sexValue);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sexTarget = sexValue;
            sexNav = SyncToNavigator(sexNav, context);
            if (sexNav.MoveToAttribute(runtime.GetAtomizedName(42), runtime.GetAtomizedName(1))) {
                sexTarget.AddClone(sexNav);
                sexTarget = sexValue;
            }
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sexSelected = sexValue;
            sexOptions = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(sexOptions);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence sexOptionTarget = sexOptions;
            sexList = System.Xml.Xsl.Runtime.XsltConvert.ToNodeSet((System.Xml.XPath.XPathItem)plec_list(runtime));
            sexIndex = -1;
            while ((sexIndex < (sexList.Count - 1))) {
                sexIndex = (sexIndex + 1);
                sexOptionTarget.AddClone(sexList[sexIndex]);
                sexOptionTarget = sexOptions;
            }
            // In this branch the readOnly flag passed to av is forwarded to j.
            j(sexRuntime, sexSelected, sexOptions, "Student_Sex", readOnly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartElementLocalName("td");
        h(runtime, "");
        output.WriteEndElement();
        // The index-number row also branches on isStudent. Both branches read the attribute at
        // name index 43. The student branch passes a constant 1 to i, and the other branch passes
        // readOnly.
        if (isStudent == 1) {
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime studentIndexRuntime = runtime;
            studentIndexValue = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(studentIndexValue);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence studentIndexTarget = studentIndexValue;
            studentIndexNav = SyncToNavigator(studentIndexNav, context);
            if (studentIndexNav.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
                studentIndexTarget.AddClone(studentIndexNav);
                studentIndexTarget = studentIndexValue;
            }
            i(studentIndexRuntime, studentIndexValue, "Student_IndexNr", "text", 1);
            output.WriteEndElement();
        }
        else {
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime indexRuntime = runtime;
            indexValue = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(indexValue);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence indexTarget = indexValue;
            indexNav = SyncToNavigator(indexNav, context);
            if (indexNav.MoveToAttribute(runtime.GetAtomizedName(43), runtime.GetAtomizedName(1))) {
                indexTarget.AddClone(indexNav);
                indexTarget = indexValue;
            }
            i(indexRuntime, indexValue, "Student_IndexNr", "text", readOnly);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        // The class row is written only when readOnly is exactly 0 and the document holds at least
        // one qualifying item. The search runs from the root through its children named by
        // atomized index 0, their children named by index 44, and their children named by index 2.
        if ((readOnly == 0)) {
            rootNav = SyncToNavigator(rootNav, context);
            rootNav.MoveToRoot();
            // Create positions the struct iterator on the children of rootNav that carry the given
            // local name and namespace. Calling Create again on the same struct starts a new scan.
            rootIterator.Create(rootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            bool hasClass = false;
            // The hasClass flag ends the outer loop, and break ends the inner loop. The search
            // therefore stops at the first index-2 element found, and the later loops only run
            // when one exists.
            while (!hasClass && rootIterator.MoveNext()) {
                groupIterator.Create(rootIterator.Current, runtime.GetAtomizedName(44), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext()) {
                    itemIterator.Create(groupIterator.Current, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
                    if (itemIterator.MoveNext()) {
                        hasClass = true;
                        break;
                    }
                }
            }
            if (hasClass) {
                output.WriteStartElementUnchecked("tr");
                output.WriteStartElementLocalName("td");
                h(runtime, "");
                output.WriteEndElement();
                output.WriteStartElementLocalName("td");
                System.Xml.Xsl.Runtime.XmlQueryRuntime classRuntime = runtime;
                classIdValue = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(classIdValue);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence classIdTarget = classIdValue;
                classIdNav = SyncToNavigator(classIdNav, context);
                // The currently selected class is read from the attribute at name index 45 and may
                // be an empty sequence.
                if (classIdNav.MoveToAttribute(runtime.GetAtomizedName(45), runtime.GetAtomizedName(1))) {
                    classIdTarget.AddClone(classIdNav);
                    classIdTarget = classIdValue;
                }
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence classIdSelected = classIdValue;
                classOptions = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(classOptions);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence classOptionTarget = classOptions;
                // The option list is gathered by a second walk from the root. It adds every
                // element at the index-44 level under every index-0 child of the root, in document
                // order. These are the group elements themselves, not the index-2 items checked
                // for above.
                classRootNav = SyncToNavigator(classRootNav, context);
                classRootNav.MoveToRoot();
                classRootIterator.Create(classRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
                while (classRootIterator.MoveNext()) {
                    classIterator.Create(classRootIterator.Current, runtime.GetAtomizedName(44), runtime.GetAtomizedName(1));
                    while (classIterator.MoveNext()) {
                        classOptionTarget.AddClone(classIterator.Current);
                        classOptionTarget = classOptions;
                    }
                }
                // Because of the enclosing readOnly == 0 test, the readOnly value passed to j here
                // is always 0.
                j(classRuntime, classIdSelected, classOptions, "Student_ClassID", readOnly);
                output.WriteEndElement();
                output.WriteEndElementUnchecked("tr");
            }
        }
        // Both password rows are written only when isPassword is exactly 1. Each row's value is an
        // item sequence holding one atomic value built from an empty literal, so nothing read from
        // context reaches these fields. Both are passed to i as type "password" with 0, regardless
        // of readOnly.
        if (isPassword == 1) {
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime passwordRuntime = runtime;
            passwordValue = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(passwordValue, (System.Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            i(passwordRuntime, passwordValue, "Student_Password", "password", 0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartElementLocalName("td");
            h(runtime, "");
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime passwordReRuntime = runtime;
            // The repeat field uses its own sequence variable. Each value is created separately,
            // and its field name differs only by the Re suffix.
            passwordReValue = System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse(passwordReValue, (System.Xml.XPath.XPathItem)System.Xml.Xsl.Runtime.XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            i(passwordReRuntime, passwordReValue, "Student_PasswordRe", "password", 0);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
        }
        // This closes the userdetailstable table. Everything written after this point goes outside
        // it.
        output.WriteEndElement();
        // Each element at the index-46 level under the index-0 children of the root is passed to
        // es in document order. If none exist, nothing more is written.
        footerRootNav = SyncToNavigator(footerRootNav, context);
        footerRootNav.MoveToRoot();
        footerRootIterator.Create(footerRootNav, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        while (footerRootIterator.MoveNext()) {
            footerIterator.Create(footerRootIterator.Current, runtime.GetAtomizedName(46), runtime.GetAtomizedName(1));
            while (footerIterator.MoveNext()) {
                es(runtime, footerIterator.Current);
            }
        }
    }
    /// <summary>
    /// aw writes an empty div with class clc, then a div with class adminerror holding a deep copy
    /// of context. In each div, an empty comment node is written as a child.
    /// </summary>
    private static void aw(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        // XsltCopyOf copies the context node with its whole subtree, in xsl:copy-of fashion, into
        // the div ahead of the empty comment.
        output.XsltCopyOf(context);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// ax writes the same clc div as the other message methods, but writes no wrapper div. Instead
    /// it passes each child element of context to es in document order.
    /// </summary>
    private static void ax(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        System.Xml.Xsl.Runtime.NodeKindContentIterator childIterator = default;
        // The iterator visits only the direct children of context whose node type is Element, so
        // text, comment and attribute nodes are skipped.
        childIterator.Create(context, System.Xml.XPath.XPathNodeType.Element);
        while (childIterator.MoveNext()) {
            es(runtime, childIterator.Current);
        }
    }
    /// <summary>
    /// ay matches aw except for the class of the second div, admininformation. Context is still
    /// deep-copied into it, followed by an empty comment.
    /// </summary>
    private static void ay(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admininformation");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(context);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// az has the same structure, with the wrapper class adminexception.
    /// </summary>
    private static void az(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminexception");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(context);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// ba produces exactly the same output as aw: a clc div, then an adminerror div holding a copy
    /// of context.
    /// </summary>
    private static void ba(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("clc");
        output.WriteEndAttributeUnchecked();
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("adminerror");
        output.WriteEndAttributeUnchecked();
        output.XsltCopyOf(context);
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElement();
    }
    /// <summary>
    /// bb writes a heading div with an h2, then a div with id and class tableDiv. That div holds a
    /// FixedTables table with a three-column thead and a tbody with one row per child element of
    /// context whose name comes from atomized index 2.
    /// </summary>
    private static void bb(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("table_header_name");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("h2");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Lista klas");
        output.WriteEndElementUnchecked("h2");
        output.WriteEndElement();
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("tableDiv");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("tableDiv");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("table");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("FixedTables");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked("ClassListPanel");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("thead");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Id");
        output.WriteEndElementUnchecked("th");
        output.WriteStartElementUnchecked("th");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Nazwa");
        output.WriteEndElementUnchecked("th");
        // The third header cell holds only an empty comment, which lines it up with the button
        // cell of each body row.
        output.WriteStartElementUnchecked("th");
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("th");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElementUnchecked("thead");
        output.WriteStartElementLocalName("tbody");
        // The text fragment built from the literal "classeditnote" is created once, before the
        // loop, and the same navigator is passed as the note argument to x for every id and name
        // cell.
        System.Xml.XPath.XPathNavigator editNote = runtime.TextRtfConstruction("classeditnote", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl");
        System.Xml.Xsl.Runtime.ElementContentIterator classIterator = default;
        // Only the direct children of context named by atomized indexes 2 and 1 become rows. If
        // there are none, the tbody stays empty.
        classIterator.Create(context, runtime.GetAtomizedName(2), runtime.GetAtomizedName(1));
        System.Xml.XPath.XPathNavigator idLinkNav = default;
        System.Xml.XPath.XPathNavigator idTextNav = default;
        System.Xml.XPath.XPathNavigator nameLinkNav = default;
        System.Xml.XPath.XPathNavigator nameTextNav = default;
        System.Xml.XPath.XPathNavigator buttonIdNav = default;
        while (classIterator.MoveNext()) {
            output.WriteStartElementLocalName("tr");
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime idRuntime = runtime;
            System.Xml.XPath.XPathNavigator idCurrent = classIterator.Current;
            System.Xml.XPath.XPathNavigator idNote = editNote;
            // StartRtfConstruction replaces output with a writer for a new fragment. The fragment
            // text is "classid=" followed by the attribute at index 3, or nothing when it is
            // missing. For an id attribute of 7 the fragment is "classid=7".
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            // idLinkOutput is taken after the swap, so the id value is written into the fragment
            // rather than into the cell.
            System.Xml.Xsl.Runtime.XmlQueryOutput idLinkOutput = output;
            idLinkNav = SyncToNavigator(idLinkNav, classIterator.Current);
            idLinkOutput.WriteStringUnchecked((idLinkNav.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? idLinkNav.Value : ""));
            // EndRtfConstruction finishes the fragment and, through its out parameter, sets output
            // back to the cell's writer. x then receives the row's class node, the shared note and
            // the new fragment. This ordering is why the writes that follow land inside the td.
            x(idRuntime, idCurrent, idNote, runtime.EndRtfConstruction(out output));
            // This writer is taken after the restore, so the visible id text goes into the cell
            // after whatever x wrote.
            System.Xml.Xsl.Runtime.XmlQueryOutput idTextOutput = output;
            idTextNav = SyncToNavigator(idTextNav, classIterator.Current);
            // The visible cell text is the same index-3 attribute value, or an empty string when
            // the attribute is absent.
            idTextOutput.WriteString((idTextNav.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? idTextNav.Value : ""));
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            System.Xml.Xsl.Runtime.XmlQueryRuntime nameRuntime = runtime;
            System.Xml.XPath.XPathNavigator nameCurrent = classIterator.Current;
            System.Xml.XPath.XPathNavigator nameNote = editNote;
            // The name cell builds its own "classid=" fragment from the index-3 attribute, just as
            // the id cell does, with its own navigator and its own Start/End pair.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
            output.WriteStringUnchecked("classid=");
            System.Xml.Xsl.Runtime.XmlQueryOutput nameLinkOutput = output;
            nameLinkNav = SyncToNavigator(nameLinkNav, classIterator.Current);
            nameLinkOutput.WriteStringUnchecked((nameLinkNav.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? nameLinkNav.Value : ""));
            x(nameRuntime, nameCurrent, nameNote, runtime.EndRtfConstruction(out output));
            System.Xml.Xsl.Runtime.XmlQueryOutput nameTextOutput = output;
            nameTextNav = SyncToNavigator(nameTextNav, classIterator.Current);
            // The visible text of the name cell uses the attribute at index 19, while its fragment
            // still uses index 3. A row with index-3 value 7 and index-19 value X gets fragment
            // "classid=7" and cell text X.
            nameTextOutput.WriteString((nameTextNav.MoveToAttribute(runtime.GetAtomizedName(19), runtime.GetAtomizedName(1)) ? nameTextNav.Value : ""));
            output.WriteEndElement();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // The onclick value is assembled as "_certyfikatClass(", then the index-3 attribute
            // value, then ");return false;". An id of 7 gives "_certyfikatClass(7);return false;",
            // and a missing id gives "_certyfikatClass();return false;".
            output.WriteStringUnchecked("_certyfikatClass(");
            System.Xml.Xsl.Runtime.XmlQueryOutput buttonOutput = output;
            buttonIdNav = SyncToNavigator(buttonIdNav, classIterator.Current);
            buttonOutput.WriteStringUnchecked((buttonIdNav.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? buttonIdNav.Value : ""));
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Generuj certyfikaty");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("td");
            // This closes the row's tr. The button cell and the button were closed by name just
            // before it.
            output.WriteEndElement();
        }
        // After the loop the remaining elements close in reverse order of opening: first the
        // tbody, then the FixedTables table, then the tableDiv div.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("table");
        output.WriteEndElement();
    }
}
