/*
 * Writes the HTML fragments of an administration page through the XmlQueryOutput held by an
 * XmlQueryRuntime: a menu with action buttons, a movie-embedding script container, a login prompt,
 * a page frame with an optional avatar cell, a message box, and small heading, label and input
 * writers. Data is read from the source document by moving a navigator to the root and walking
 * child elements matched by atomized names from the runtime's name table. LoginPromptTemplate and
 * ViewPageBase capture output as result tree fragments between StartRtfConstruction and
 * EndRtfConstruction and hand them to other templates. Every start call needs its matching end
 * call, in order.
 */
#pragma warning disable 1591

using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;

public static partial class c_administration {
    /// <summary>
    /// Renders the admin menu for the current document. It first calls av on every element named by
    /// index 0x2B found under any top-level element named by index 0x0C. It then writes an outer
    /// div holding two lists: a navigation list, whose student links appear only when a qualifying
    /// id exists, and an action list with a save button and a conditional remove button. Each
    /// lookup restarts from the document root, so the output does not depend on where current
    /// points inside the document.
    /// </summary>
    private static void profile(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XPathNavigator rootNavigator = null;
        XPathNavigator menuRootNavigator = null;
        XPathNavigator menuIdNavigator = null;
        XPathNavigator saveRootNavigator = null;
        XPathNavigator saveIdNavigator = null;
        XPathNavigator removeCheckRootNavigator = null;
        XPathNavigator removeCheckIdNavigator = null;
        XPathNavigator removeRootNavigator = null;
        XPathNavigator removeIdNavigator = null;
        ElementContentIterator rootElements = default(ElementContentIterator);
        ElementContentIterator innerElements = default(ElementContentIterator);
        ElementContentIterator menuRootElements = default(ElementContentIterator);
        ElementContentIterator menuElements = default(ElementContentIterator);
        ElementContentIterator saveRootElements = default(ElementContentIterator);
        ElementContentIterator saveElements = default(ElementContentIterator);
        ElementContentIterator removeCheckRootElements = default(ElementContentIterator);
        ElementContentIterator removeCheckElements = default(ElementContentIterator);
        ElementContentIterator removeRootElements = default(ElementContentIterator);
        ElementContentIterator removeElements = default(ElementContentIterator);
        // Each search positions its own navigator from current and moves it to the root, so the
        // iterators below start at the document node and see only its element children.
        rootNavigator = SyncToNavigator(rootNavigator, current);
        rootNavigator.MoveToRoot();
        // ElementContentIterator.Create takes a parent node, a local name and a namespace URI,
        // both taken here as atomized strings from the runtime's name table by index; MoveNext
        // then yields the matching child elements one at a time.
        rootElements.Create(rootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
        while (rootElements.MoveNext()) {
            // The inner iterator is recreated for each outer match, so av runs once for every
            // matching child of every matching top-level element, with no early exit.
            innerElements.Create(rootElements.Current, runtime.GetAtomizedName(0x2B), runtime.GetAtomizedName(0x01));
            while (innerElements.MoveNext()) {
                av(runtime, innerElements.Current);
            }
        }
        // The outer div, closed by the final WriteEndElement, wraps both lists; the first list
        // carries class admmenulist.
        output.WriteStartElementLocalName("div");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("ul");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admmenulist");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("li");
        // The node sequence returned by main_admin_link is deep-copied into this li, which is
        // written whatever the document contains.
        output.XsltCopyOf(main_admin_link(runtime));
        output.WriteEndElement();
        menuRootNavigator = SyncToNavigator(menuRootNavigator, current);
        menuRootNavigator.MoveToRoot();
        menuRootElements.Create(menuRootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
        // The flag ends the outer loop, because the break below leaves only the inner loop.
        bool menuStudentFound = false;
        while (!menuStudentFound && menuRootElements.MoveNext()) {
            menuElements.Create(menuRootElements.Current, runtime.GetAtomizedName(0x0E), runtime.GetAtomizedName(0x01));
            while (menuElements.MoveNext()) {
                menuIdNavigator = SyncToNavigator(menuIdNavigator, menuElements.Current);
                // The attribute's string is converted with XPath number rules, so a missing
                // attribute skips the element and a non-numeric value becomes NaN, which compares
                // false: "12" passes, while "0", "-3" and "abc" do not.
                if (menuIdNavigator.MoveToAttribute(runtime.GetAtomizedName(0x02), runtime.GetAtomizedName(0x01)) && XsltConvert.ToDouble(menuIdNavigator.Value) > 0) {
                    menuStudentFound = true;
                    break;
                }
            }
        }
        // The three student links are written only when some element passed the positive-id test;
        // otherwise the list holds just the main link.
        if (menuStudentFound) {
            output.WriteStartElementLocalName("li");
            output.XsltCopyOf(student_list_admin_link(runtime));
            output.WriteEndElement();
            output.WriteStartElementLocalName("li");
            output.XsltCopyOf(student_edit_class_admin_link(runtime));
            output.WriteEndElement();
            output.WriteStartElementLocalName("li");
            output.XsltCopyOf(student_edit_competences_admin_link(runtime));
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("ul");
        // The second list, class admactionmenu, holds the action buttons.
        output.WriteStartElementUnchecked("ul");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("admactionmenu");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("li");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("button");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("button");
        output.WriteEndAttributeUnchecked();
        // The onclick text is built by three writes into one open attribute: the fixed prefix, the
        // looked-up id and the fixed suffix.
        output.WriteStartAttributeUnchecked("onclick");
        output.WriteStringUnchecked("_saveStudent(");
        XmlQueryOutput saveOutput = output;
        saveRootNavigator = SyncToNavigator(saveRootNavigator, current);
        saveRootNavigator.MoveToRoot();
        saveRootElements.Create(saveRootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
        // The id defaults to the empty string, so with no matching attribute the handler reads
        // "_saveStudent();return false;", and with id "17" it reads "_saveStudent(17);return
        // false;".
        string saveId = "";
        bool saveIdFound = false;
        // Unlike the menu check, this lookup takes the first element that carries the attribute at
        // all, whatever its value, so the save button is written even when no id is positive.
        while (!saveIdFound && saveRootElements.MoveNext()) {
            saveElements.Create(saveRootElements.Current, runtime.GetAtomizedName(0x0E), runtime.GetAtomizedName(0x01));
            while (saveElements.MoveNext()) {
                saveIdNavigator = SyncToNavigator(saveIdNavigator, saveElements.Current);
                if (saveIdNavigator.MoveToAttribute(runtime.GetAtomizedName(0x02), runtime.GetAtomizedName(0x01))) {
                    saveId = saveIdNavigator.Value;
                    saveIdFound = true;
                    break;
                }
            }
        }
        // saveOutput refers to the same output object, so the id lands between the prefix and the
        // suffix inside the still open attribute.
        saveOutput.WriteStringUnchecked(saveId);
        output.WriteStringUnchecked(");return false;");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Zapisz");
        output.WriteEndElementUnchecked("button");
        output.WriteEndElementUnchecked("li");
        // The same positive-id test as the menu check runs again with its own navigator and
        // iterators; it decides whether the remove button is written.
        removeCheckRootNavigator = SyncToNavigator(removeCheckRootNavigator, current);
        removeCheckRootNavigator.MoveToRoot();
        removeCheckRootElements.Create(removeCheckRootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
        bool removableStudentFound = false;
        while (!removableStudentFound && removeCheckRootElements.MoveNext()) {
            removeCheckElements.Create(removeCheckRootElements.Current, runtime.GetAtomizedName(0x0E), runtime.GetAtomizedName(0x01));
            while (removeCheckElements.MoveNext()) {
                removeCheckIdNavigator = SyncToNavigator(removeCheckIdNavigator, removeCheckElements.Current);
                if (removeCheckIdNavigator.MoveToAttribute(runtime.GetAtomizedName(0x02), runtime.GetAtomizedName(0x01)) && XsltConvert.ToDouble(removeCheckIdNavigator.Value) > 0) {
                    removableStudentFound = true;
                    break;
                }
            }
        }
        // When no element has a positive id, the action list contains only the save button.
        if (removableStudentFound) {
            output.WriteStartElementUnchecked("li");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("button");
            output.WriteStartAttributeUnchecked("type");
            output.WriteStringUnchecked("button");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("onclick");
            // As with saving, the handler text is prefix, id and suffix; the id written comes from
            // a separate search that takes the first value of the attribute without testing its
            // sign.
            output.WriteStringUnchecked("_removeStudent(");
            XmlQueryOutput removeOutput = output;
            removeRootNavigator = SyncToNavigator(removeRootNavigator, current);
            removeRootNavigator.MoveToRoot();
            removeRootElements.Create(removeRootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
            // An empty default gives "_removeStudent();return false;" if the search finds nothing.
            string removeId = "";
            bool removeIdFound = false;
            // The flag and the inner break end both loops at the first element carrying the
            // attribute, as in the save lookup.
            while (!removeIdFound && removeRootElements.MoveNext()) {
                removeElements.Create(removeRootElements.Current, runtime.GetAtomizedName(0x0E), runtime.GetAtomizedName(0x01));
                while (removeElements.MoveNext()) {
                    removeIdNavigator = SyncToNavigator(removeIdNavigator, removeElements.Current);
                    if (removeIdNavigator.MoveToAttribute(runtime.GetAtomizedName(0x02), runtime.GetAtomizedName(0x01))) {
                        removeId = removeIdNavigator.Value;
                        removeIdFound = true;
                        break;
                    }
                }
            }
            removeOutput.WriteStringUnchecked(removeId);
            output.WriteStringUnchecked(");return false;");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Usuń");
            output.WriteEndElementUnchecked("button");
            output.WriteEndElementUnchecked("li");
        }
        output.WriteEndElementUnchecked("ul");
        // A div with class cls follows the two lists inside the outer div.
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("cls");
        output.WriteEndAttributeUnchecked();
        // The empty comment gives this div a child node, so it is serialized with separate start
        // and end tags rather than as a self-closing element.
        output.WriteStartComment();
        output.WriteEndComment();
        output.WriteEndElementUnchecked("div");
        // Closes the outer div opened before the first list.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes a container div holding a placeholder div with a fallback link and image, followed by
    /// a div whose script sets flashvars.id and flashvars.sid and calls swfobject.embedSWF. The id,
    /// sid and movie URL come from attributes of the first element named by index 0x17 that carries
    /// each one, under top-level elements named by 0x0C. The nocache value is the text of the first
    /// child named by 0x2F of such an element. Each value is written between quote characters of
    /// the script text.
    /// </summary>
    private static void FlashContainerTemplate(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("fcontainer");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("id");
        // The script below passes this same id literal to the embed call as its target element, so
        // the two strings must stay equal.
        output.WriteStringUnchecked("EduFarmDiv");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("a");
        output.WriteStartAttributeUnchecked("href");
        output.WriteStringUnchecked("http://www.adobe.com/go/getflashplayer");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("img");
        output.WriteStartAttributeUnchecked("src");
        output.WriteStringUnchecked("http://www.adobe.com/images/shared/download_buttons/get_flash_player.gif");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("alt");
        output.WriteStringUnchecked("Get Adobe Flash player");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("img");
        output.WriteEndElementUnchecked("a");
        output.WriteEndElementUnchecked("div");
        output.WriteStartElementUnchecked("div");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("script");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked("text/javascript");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        // The script body is emitted as fixed text pieces interleaved with looked-up values; each
        // piece closes the previous JavaScript string and opens the next one around a value.
        output.WriteStringUnchecked("\n\t\t\t    var flashvars = {};\n\t\t\t    var params = {};\n\t\t\t    flashvars.id = \"");
        XmlQueryOutput idOutput = output;
        XPathNavigator idRootNavigator = null;
        idRootNavigator = SyncToNavigator(idRootNavigator, current);
        idRootNavigator.MoveToRoot();
        ElementContentIterator idRootElements = default(ElementContentIterator);
        idRootElements.Create(idRootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
        // Each lookup defaults to the empty string, so a missing attribute yields an empty
        // JavaScript string such as flashvars.id = "" rather than an error.
        string flashId = "";
        bool flashIdFound = false;
        // The flag stops scanning further top-level elements once a match is found, and the inner
        // break stops scanning siblings.
        while (!flashIdFound && idRootElements.MoveNext()) {
            // The child iterator and navigator are fresh for each top-level element, so no
            // position carries over between outer iterations.
            ElementContentIterator idElements = default(ElementContentIterator);
            idElements.Create(idRootElements.Current, runtime.GetAtomizedName(0x17), runtime.GetAtomizedName(0x01));
            XPathNavigator idNavigator = null;
            while (idElements.MoveNext()) {
                idNavigator = SyncToNavigator(idNavigator, idElements.Current);
                // The first element of that name that carries this attribute supplies the value;
                // earlier elements without it are skipped.
                if (idNavigator.MoveToAttribute(runtime.GetAtomizedName(0x2C), runtime.GetAtomizedName(0x01))) {
                    flashId = idNavigator.Value;
                    flashIdFound = true;
                    break;
                }
            }
        }
        idOutput.WriteStringUnchecked(flashId);
        output.WriteStringUnchecked("\";\n\t\t\t    flashvars.sid = \"");
        XmlQueryOutput sidOutput = output;
        XPathNavigator sidRootNavigator = null;
        sidRootNavigator = SyncToNavigator(sidRootNavigator, current);
        sidRootNavigator.MoveToRoot();
        ElementContentIterator sidRootElements = default(ElementContentIterator);
        sidRootElements.Create(sidRootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
        string flashSid = "";
        bool flashSidFound = false;
        // This is the same search as for the id, but it reads the attribute named by index 0x2D.
        while (!flashSidFound && sidRootElements.MoveNext()) {
            ElementContentIterator sidElements = default(ElementContentIterator);
            sidElements.Create(sidRootElements.Current, runtime.GetAtomizedName(0x17), runtime.GetAtomizedName(0x01));
            XPathNavigator sidNavigator = null;
            while (sidElements.MoveNext()) {
                sidNavigator = SyncToNavigator(sidNavigator, sidElements.Current);
                if (sidNavigator.MoveToAttribute(runtime.GetAtomizedName(0x2D), runtime.GetAtomizedName(0x01))) {
                    flashSid = sidNavigator.Value;
                    flashSidFound = true;
                    break;
                }
            }
        }
        sidOutput.WriteStringUnchecked(flashSid);
        output.WriteStringUnchecked("\";\n\t\t\t    var attributes = {};\n\t\t\t    swfobject.embedSWF(\"");
        XmlQueryOutput movieOutput = output;
        XPathNavigator movieRootNavigator = null;
        movieRootNavigator = SyncToNavigator(movieRootNavigator, current);
        movieRootNavigator.MoveToRoot();
        ElementContentIterator movieRootElements = default(ElementContentIterator);
        movieRootElements.Create(movieRootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
        string movieUrl = "";
        bool movieUrlFound = false;
        // The movie URL comes from the attribute named by index 0x2E on the first element that has
        // it.
        while (!movieUrlFound && movieRootElements.MoveNext()) {
            ElementContentIterator movieElements = default(ElementContentIterator);
            movieElements.Create(movieRootElements.Current, runtime.GetAtomizedName(0x17), runtime.GetAtomizedName(0x01));
            XPathNavigator movieNavigator = null;
            while (movieElements.MoveNext()) {
                movieNavigator = SyncToNavigator(movieNavigator, movieElements.Current);
                if (movieNavigator.MoveToAttribute(runtime.GetAtomizedName(0x2E), runtime.GetAtomizedName(0x01))) {
                    movieUrl = movieNavigator.Value;
                    movieUrlFound = true;
                    break;
                }
            }
        }
        movieOutput.WriteStringUnchecked(movieUrl);
        // The URL and the nocache value are joined by the fixed "?nocache=" text: URL "m.swf" and
        // value "5" give "m.swf?nocache=5".
        output.WriteStringUnchecked("?nocache=");
        XmlQueryOutput noCacheOutput = output;
        XPathNavigator noCacheRootNavigator = null;
        noCacheRootNavigator = SyncToNavigator(noCacheRootNavigator, current);
        noCacheRootNavigator.MoveToRoot();
        ElementContentIterator noCacheRootElements = default(ElementContentIterator);
        noCacheRootElements.Create(noCacheRootNavigator, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
        string noCache = "";
        bool noCacheFound = false;
        // Here the value is element content. For each element named by 0x17 the first child named
        // by 0x2F is sought, and its string value, all descendant text concatenated, is taken.
        while (!noCacheFound && noCacheRootElements.MoveNext()) {
            ElementContentIterator noCacheParents = default(ElementContentIterator);
            noCacheParents.Create(noCacheRootElements.Current, runtime.GetAtomizedName(0x17), runtime.GetAtomizedName(0x01));
            while (noCacheParents.MoveNext()) {
                ElementContentIterator noCacheElements = default(ElementContentIterator);
                noCacheElements.Create(noCacheParents.Current, runtime.GetAtomizedName(0x2F), runtime.GetAtomizedName(0x01));
                // Only the first such child is examined; if an element has none, the loop moves on
                // to the next sibling named by 0x17.
                if (noCacheElements.MoveNext()) {
                    noCache = noCacheElements.Current.Value;
                    noCacheFound = true;
                    break;
                }
            }
        }
        noCacheOutput.WriteStringUnchecked(noCache);
        // The closing text ends the URL string and supplies the remaining embed arguments,
        // including the placeholder div's id and the three script objects declared above.
        output.WriteStringUnchecked("\", \"EduFarmDiv\", \"800\", \"600\", \"10.0.0\", false, flashvars, params, attributes);\n\t\t    ");
        output.WriteEndElementUnchecked("script");
        output.WriteEndElementUnchecked("div");
        // Closes the container div opened first; the inner divs were already closed with unchecked
        // calls.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Shows a message inside the page frame. The message table is captured as a fragment and
    /// passed to ViewPageBase with avatar 1 and avataronright 0, so the avatar cell comes before
    /// the content cell.
    /// </summary>
    private static void LoginPromptTemplate(XmlQueryRuntime runtime, XPathNavigator current) {
        XmlQueryOutput output = runtime.Output;
        XmlQueryRuntime savedRuntime = runtime;
        XPathNavigator contextNode = current;
        // From here until EndRtfConstruction, output points at a fragment builder rather than the
        // page, and the URI argument is the fragment's base URI.
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        // The message text is first wrapped as a text fragment; MessageCenter writes its table
        // because that text is non-empty.
        MessageCenter(runtime, runtime.TextRtfConstruction("Nie jesteś zalogowany.", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl"));
        // EndRtfConstruction runs while the arguments are evaluated, before ViewPageBase starts,
        // so it finishes the fragment and restores the page output that ViewPageBase then writes
        // to; savedRuntime and contextNode are the runtime and node captured at entry.
        ViewPageBase(savedRuntime, contextNode, runtime.EndRtfConstruction(out output), 1, 0);
    }
    
    /// <summary>
    /// Writes a div with classes userdetailscontainer and N610_elementNormal, builds a one-row
    /// table into a fragment, passes that fragment to au, and closes the div. content is copied
    /// into a content cell. When avatar is exactly 1 an avatar cell is added: after the content
    /// when avataronright is exactly 1, and before it otherwise. Any other number, NaN included,
    /// counts as no, so avatar 0 gives only the content cell.
    /// </summary>
    private static void ViewPageBase(XmlQueryRuntime runtime, XPathNavigator current, XPathNavigator content, double avatar, double avataronright) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("userdetailscontainer N610_elementNormal");
        output.WriteEndAttributeUnchecked();
        XmlQueryRuntime savedRuntime = runtime;
        // The table goes into a fragment rather than straight into the div; output refers to the
        // fragment writer until EndRtfConstruction.
        runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/XSLTemplate/AdministrationTemplates.xsl", out output);
        output.WriteStartElementLocalName("table");
        output.WriteStartAttributeUnchecked("style");
        output.WriteStringUnchecked("width:100%;");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellspacing");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("cellpadding");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        if (avataronright == 1) {
            output.WriteStartElementLocalName("td");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("contentcell");
            output.WriteEndAttributeUnchecked();
            // Deep-copies the caller's fragment into the cell.
            output.XsltCopyOf(content);
            output.WriteEndElement();
            if (avatar == 1) {
                output.WriteStartElementUnchecked("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("avatarcell");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("div");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("userdetailsavatar");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("img");
                output.WriteStartAttributeUnchecked("src");
                // The src value is three parts written in order into one attribute: the string
                // value of the first child named by 0x18, then of the first child named by 0x19,
                // each under the first element named by 0x17 that has one, then a fixed image
                // path. Parts "a/" and "b/" give "a/b/css/img/teacheravatar.png"; a missing part
                // is empty.
                XmlQueryOutput firstPathOutput = output;
                XPathNavigator firstPathRoot = null;
                firstPathRoot = SyncToNavigator(firstPathRoot, current);
                firstPathRoot.MoveToRoot();
                ElementContentIterator firstPathRootElements = default(ElementContentIterator);
                firstPathRootElements.Create(firstPathRoot, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
                string firstPath = "";
                bool firstPathFound = false;
                // Each part's search stops at the first parent element that has the wanted child;
                // a parent without it is skipped.
                while (!firstPathFound && firstPathRootElements.MoveNext()) {
                    ElementContentIterator firstPathParents = default(ElementContentIterator);
                    firstPathParents.Create(firstPathRootElements.Current, runtime.GetAtomizedName(0x17), runtime.GetAtomizedName(0x01));
                    while (firstPathParents.MoveNext()) {
                        ElementContentIterator firstPathElements = default(ElementContentIterator);
                        firstPathElements.Create(firstPathParents.Current, runtime.GetAtomizedName(0x18), runtime.GetAtomizedName(0x01));
                        if (firstPathElements.MoveNext()) {
                            firstPath = firstPathElements.Current.Value;
                            firstPathFound = true;
                            break;
                        }
                    }
                }
                firstPathOutput.WriteStringUnchecked(firstPath);
                XmlQueryOutput secondPathOutput = output;
                XPathNavigator secondPathRoot = null;
                secondPathRoot = SyncToNavigator(secondPathRoot, current);
                secondPathRoot.MoveToRoot();
                ElementContentIterator secondPathRootElements = default(ElementContentIterator);
                secondPathRootElements.Create(secondPathRoot, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
                string secondPath = "";
                bool secondPathFound = false;
                while (!secondPathFound && secondPathRootElements.MoveNext()) {
                    ElementContentIterator secondPathParents = default(ElementContentIterator);
                    secondPathParents.Create(secondPathRootElements.Current, runtime.GetAtomizedName(0x17), runtime.GetAtomizedName(0x01));
                    while (secondPathParents.MoveNext()) {
                        ElementContentIterator secondPathElements = default(ElementContentIterator);
                        secondPathElements.Create(secondPathParents.Current, runtime.GetAtomizedName(0x19), runtime.GetAtomizedName(0x01));
                        if (secondPathElements.MoveNext()) {
                            secondPath = secondPathElements.Current.Value;
                            secondPathFound = true;
                            break;
                        }
                    }
                }
                secondPathOutput.WriteStringUnchecked(secondPath);
                // The fixed path follows the two looked-up parts with no separator, so any slash
                // between them must come from the looked-up values.
                output.WriteStringUnchecked("css/img/teacheravatar.png");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("alt");
                output.WriteStringUnchecked("Nauczyciel");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("title");
                output.WriteStringUnchecked("Nauczyciel");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("border");
                output.WriteStringUnchecked("0");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("img");
                output.WriteEndElementUnchecked("div");
                output.WriteEndElementUnchecked("td");
            }
        }
        else {
            // Avatar-first layout: the avatar cell is written with the same src lookup as the
            // right-hand layout, and the content cell follows it.
            if (avatar == 1) {
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("td");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("avatarcell");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("div");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("userdetailsavatar");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteStartElementUnchecked("img");
                output.WriteStartAttributeUnchecked("src");
                // The src is the same three parts as in the right-hand layout: first 0x18 text,
                // first 0x19 text, then the fixed image path.
                XmlQueryOutput firstPathOutput = output;
                XPathNavigator firstPathRoot = null;
                firstPathRoot = SyncToNavigator(firstPathRoot, current);
                firstPathRoot.MoveToRoot();
                ElementContentIterator firstPathRootElements = default(ElementContentIterator);
                firstPathRootElements.Create(firstPathRoot, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
                string firstPath = "";
                bool firstPathFound = false;
                while (!firstPathFound && firstPathRootElements.MoveNext()) {
                    ElementContentIterator firstPathParents = default(ElementContentIterator);
                    firstPathParents.Create(firstPathRootElements.Current, runtime.GetAtomizedName(0x17), runtime.GetAtomizedName(0x01));
                    while (firstPathParents.MoveNext()) {
                        ElementContentIterator firstPathElements = default(ElementContentIterator);
                        firstPathElements.Create(firstPathParents.Current, runtime.GetAtomizedName(0x18), runtime.GetAtomizedName(0x01));
                        if (firstPathElements.MoveNext()) {
                            firstPath = firstPathElements.Current.Value;
                            firstPathFound = true;
                            break;
                        }
                    }
                }
                firstPathOutput.WriteStringUnchecked(firstPath);
                XmlQueryOutput secondPathOutput = output;
                XPathNavigator secondPathRoot = null;
                secondPathRoot = SyncToNavigator(secondPathRoot, current);
                secondPathRoot.MoveToRoot();
                ElementContentIterator secondPathRootElements = default(ElementContentIterator);
                secondPathRootElements.Create(secondPathRoot, runtime.GetAtomizedName(0x0C), runtime.GetAtomizedName(0x01));
                string secondPath = "";
                bool secondPathFound = false;
                while (!secondPathFound && secondPathRootElements.MoveNext()) {
                    ElementContentIterator secondPathParents = default(ElementContentIterator);
                    secondPathParents.Create(secondPathRootElements.Current, runtime.GetAtomizedName(0x17), runtime.GetAtomizedName(0x01));
                    while (secondPathParents.MoveNext()) {
                        ElementContentIterator secondPathElements = default(ElementContentIterator);
                        secondPathElements.Create(secondPathParents.Current, runtime.GetAtomizedName(0x19), runtime.GetAtomizedName(0x01));
                        if (secondPathElements.MoveNext()) {
                            secondPath = secondPathElements.Current.Value;
                            secondPathFound = true;
                            break;
                        }
                    }
                }
                secondPathOutput.WriteStringUnchecked(secondPath);
                output.WriteStringUnchecked("css/img/teacheravatar.png");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("alt");
                output.WriteStringUnchecked("Nauczyciel");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("title");
                output.WriteStringUnchecked("Nauczyciel");
                output.WriteEndAttributeUnchecked();
                output.WriteStartAttributeUnchecked("border");
                output.WriteStringUnchecked("0");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                output.WriteEndElementUnchecked("img");
                output.WriteEndElementUnchecked("div");
                output.WriteEndElementUnchecked("td");
            }
            // The content cell in this layout has no class attribute, unlike contentcell in the
            // right-hand layout.
            output.WriteStartElementLocalName("td");
            output.XsltCopyOf(content);
            output.WriteEndElement();
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElement();
        // EndRtfConstruction finishes the table fragment and sets output back to the page writer;
        // the fragment goes to au together with the runtime saved before construction began.
        au(savedRuntime, runtime.EndRtfConstruction(out output));
        // Closes the outer div opened at the start, through the restored output.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes msg's string value as span text inside a one-cell table with classes loginformtable
    /// and padding5; when that string value is empty, nothing at all is written.
    /// </summary>
    private static void MessageCenter(XmlQueryRuntime runtime, XPathNavigator msg) {
        XmlQueryOutput output = runtime.Output;
        if (msg.Value.Length > 0) {
            output.WriteStartElementLocalName("table");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("loginformtable padding5");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("cellspacing");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("cellpadding");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("border");
            output.WriteStringUnchecked("0");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("span");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(msg.Value);
            output.WriteEndElementUnchecked("span");
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
    }
    
    /// <summary>
    /// Writes value as the text of an h1 with class lblhead; an empty value gives an empty heading.
    /// </summary>
    private static void u(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("h1");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("lblhead");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(value);
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes value as a label with class lbl and appends a colon only when value is non-empty:
    /// "Name" becomes "Name:", while "" yields an empty label with no colon.
    /// </summary>
    private static void v(XmlQueryRuntime runtime, string value) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("label");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("lbl");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(value);
        if (value.Length > 0) {
            output.WriteStringUnchecked(":");
        }
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes one input element with the given type and class edt. value is reduced to a string by
    /// XPath string conversion, so an empty sequence yields an empty value attribute. name fills
    /// both the name and the id attributes, so it must be unique on the page. A readonly of exactly
    /// 1 adds readonly="true" and writes class again as "edt ro"; 0 or any other number adds
    /// neither.
    /// </summary>
    private static void w(XmlQueryRuntime runtime, IList<XPathItem> value, string name, string type, double @readonly) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("input");
        output.WriteStartAttributeUnchecked("type");
        output.WriteStringUnchecked(type);
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("edt");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("value");
        output.WriteStringUnchecked(XsltConvert.ToString(value));
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("name");
        output.WriteStringUnchecked(name);
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("id");
        output.WriteStringUnchecked(name);
        output.WriteEndAttributeUnchecked();
        if (@readonly == 1) {
            output.WriteStartAttributeUnchecked("readonly");
            output.WriteStringUnchecked("true");
            output.WriteEndAttributeUnchecked();
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("edt ro");
            output.WriteEndAttributeUnchecked();
        }
        output.WriteEndElement();
    }
}

#pragma warning restore 1591
