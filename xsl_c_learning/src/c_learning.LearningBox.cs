/*
 * Renders a learning box as an HTML div whose content comes from lookups in the source XML
 * document. Method d repeats one pattern: move a navigator to the document root, walk child
 * elements by atomized-name index, and take the first matching value or an empty string. The
 * heading and the optional image and description blocks come from the document reached from
 * current. Each nested list item then gets a link built on a separate output writer. The item's
 * attribute sequences, that link and an empty-string sequence are handed to q, and the outer div
 * is closed last.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class c_learning {
    /// <summary>
    /// Every lookup first moves to the document root, of current or of an item, so the position of
    /// current within its document does not change what is written.
    /// </summary>
    private static void d(XmlQueryRuntime runtime, XPathNavigator current) {
      // Iterators are structs declared with default values and set up in place by Create before
      // each loop. Navigators are reused by passing the previous value into SyncToNavigator and
      // keeping what it returns.
      ElementContentIterator titleRoots = default(ElementContentIterator);
      XPathNavigator titleRootNavigator = default(XPathNavigator);
      ElementContentIterator titleHeaders = default(ElementContentIterator);
      XPathNavigator titleAttribute = default(XPathNavigator);
      ElementContentIterator imageRoots = default(ElementContentIterator);
      XPathNavigator imageRootNavigator = default(XPathNavigator);
      ElementContentIterator imageHeaders = default(ElementContentIterator);
      XPathNavigator imageAttribute = default(XPathNavigator);
      ElementContentIterator sourceRoots = default(ElementContentIterator);
      XPathNavigator sourceRootNavigator = default(XPathNavigator);
      ElementContentIterator sourceHeaders = default(ElementContentIterator);
      XPathNavigator sourceAttribute = default(XPathNavigator);
      ElementContentIterator imageTitleRoots = default(ElementContentIterator);
      XPathNavigator imageTitleRootNavigator = default(XPathNavigator);
      ElementContentIterator imageTitleHeaders = default(ElementContentIterator);
      XPathNavigator imageTitleAttribute = default(XPathNavigator);
      ElementContentIterator descriptionRoots = default(ElementContentIterator);
      XPathNavigator descriptionRootNavigator = default(XPathNavigator);
      ElementContentIterator descriptions = default(ElementContentIterator), codeRoots = default(ElementContentIterator);
      XPathNavigator codeRootNavigator = default(XPathNavigator);
      ElementContentIterator codes = default(ElementContentIterator), listRoots = default(ElementContentIterator);
      XPathNavigator listRootNavigator = default(XPathNavigator);
      ElementContentIterator groups = default(ElementContentIterator), items = default(ElementContentIterator);
      XmlQueryNodeSequence imageSequence = default(XmlQueryNodeSequence);
      XPathNavigator itemImageAttribute = default(XPathNavigator);
      XmlQueryNodeSequence titleSequence = default(XmlQueryNodeSequence);
      XPathNavigator itemTitleAttribute = default(XPathNavigator);
      ElementContentIterator linkRoots = default(ElementContentIterator);
      XPathNavigator linkRootNavigator = default(XPathNavigator);
      ElementContentIterator linkSections = default(ElementContentIterator), linkUrls = default(ElementContentIterator), separatorRoots = default(ElementContentIterator);
      XPathNavigator separatorRootNavigator = default(XPathNavigator);
      ElementContentIterator separatorSections = default(ElementContentIterator), separatorUrls = default(ElementContentIterator), competenceRoots = default(ElementContentIterator);
      XPathNavigator competenceRootNavigator = default(XPathNavigator);
      ElementContentIterator competenceHeaders = default(ElementContentIterator);
      XPathNavigator competenceAttribute = default(XPathNavigator), partAttribute = default(XPathNavigator);
      XmlQueryItemSequence emptyItems = default(XmlQueryItemSequence);
      // output is a local that StartRtfConstruction and EndRtfConstruction reassign through their
      // out parameters, so writes inside the item loop go into the link fragment rather than the
      // page.
      XmlQueryOutput output = runtime.Output;
      // Emits <div class="learningbox">; StartElementContentUnchecked ends the attribute list, so
      // attributes must be written before it and content after.
      output.WriteStartElementLocalName("div");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("learningbox");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("h1");
      output.StartElementContentUnchecked();
      // Title lookup scans root children matching name 0, then their children matching name 35,
      // and takes attribute name 28 from the first one that has it. The break only leaves the
      // inner loop, so titleFound is what stops the outer one; if nothing matches, an empty h1 is
      // written.
      titleRootNavigator = SyncToNavigator(titleRootNavigator, current);
      titleRootNavigator.MoveToRoot();
      titleRoots.Create(titleRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      string title = "";
      bool titleFound = false;
      while (!titleFound && titleRoots.MoveNext()) {
        titleHeaders.Create(titleRoots.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
        while (titleHeaders.MoveNext()) {
          titleAttribute = SyncToNavigator(titleAttribute, titleHeaders.Current);
          if (titleAttribute.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
            title = titleAttribute.Value;
            titleFound = true;
            break;
          }
        }
      }
      output.WriteStringUnchecked(title);
      output.WriteEndElementUnchecked("h1");
      // This is the same two-level lookup as the title but for attribute name 36. An absent
      // attribute and one with an empty value both leave image empty and skip the whole image
      // block.
      imageRootNavigator = SyncToNavigator(imageRootNavigator, current);
      imageRootNavigator.MoveToRoot();
      imageRoots.Create(imageRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      string image = "";
      bool imageFound = false;
      while (!imageFound && imageRoots.MoveNext()) {
        imageHeaders.Create(imageRoots.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
        while (imageHeaders.MoveNext()) {
          imageAttribute = SyncToNavigator(imageAttribute, imageHeaders.Current);
          if (imageAttribute.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
            image = imageAttribute.Value;
            imageFound = true;
            break;
          }
        }
      }
      if (image.Length > 0) {
        output.WriteStartElementUnchecked("div");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("img");
        output.WriteStartAttributeUnchecked("src");
        // The src value repeats the image lookup from the root of current, so it is the same value
        // that made image non-empty.
        sourceRootNavigator = SyncToNavigator(sourceRootNavigator, current);
        sourceRootNavigator.MoveToRoot();
        sourceRoots.Create(sourceRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string imageSource = "";
        bool sourceFound = false;
        while (!sourceFound && sourceRoots.MoveNext()) {
          sourceHeaders.Create(sourceRoots.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
          while (sourceHeaders.MoveNext()) {
            sourceAttribute = SyncToNavigator(sourceAttribute, sourceHeaders.Current);
            if (sourceAttribute.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
              imageSource = sourceAttribute.Value;
              sourceFound = true;
              break;
            }
          }
        }
        output.WriteStringUnchecked(imageSource);
        output.WriteEndAttributeUnchecked();
        // border is always written as the literal string "0".
        output.WriteStartAttributeUnchecked("border");
        output.WriteStringUnchecked("0");
        output.WriteEndAttributeUnchecked();
        output.WriteStartAttributeUnchecked("title");
        // The img title attribute repeats the heading lookup for attribute name 28.
        imageTitleRootNavigator = SyncToNavigator(imageTitleRootNavigator, current);
        imageTitleRootNavigator.MoveToRoot();
        imageTitleRoots.Create(imageTitleRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string imageTitle = "";
        bool imageTitleFound = false;
        while (!imageTitleFound && imageTitleRoots.MoveNext()) {
          imageTitleHeaders.Create(imageTitleRoots.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
          while (imageTitleHeaders.MoveNext()) {
            imageTitleAttribute = SyncToNavigator(imageTitleAttribute, imageTitleHeaders.Current);
            if (imageTitleAttribute.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
              imageTitle = imageTitleAttribute.Value;
              imageTitleFound = true;
              break;
            }
          }
        }
        output.WriteStringUnchecked(imageTitle);
        output.WriteEndAttributeUnchecked();
        // img gets no child content; StartElementContentUnchecked only closes its attribute list
        // before the end tag.
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("img");
        output.WriteEndElementUnchecked("div");
      }
      // Description lookup takes the string value of the first element matching name 42 under the
      // first root child that has one. That value includes text from its descendants, and an
      // element with no text counts as missing.
      descriptionRootNavigator = SyncToNavigator(descriptionRootNavigator, current);
      descriptionRootNavigator.MoveToRoot();
      descriptionRoots.Create(descriptionRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      string description = "";
      while (descriptionRoots.MoveNext()) {
        descriptions.Create(descriptionRoots.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
        if (descriptions.MoveNext()) {
          description = descriptions.Current.Value;
          break;
        }
      }
      if (description.Length > 0) {
        // The description div holds a single HTMLCode element with no content.
        output.WriteStartElementUnchecked("div");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("description fontdescription");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("HTMLCode");
        output.WriteStartAttributeUnchecked("name");
        // codeName comes from the same name-42 lookup as description, so the name attribute
        // carries the description text itself.
        codeRootNavigator = SyncToNavigator(codeRootNavigator, current);
        codeRootNavigator.MoveToRoot();
        codeRoots.Create(codeRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
        string codeName = "";
        while (codeRoots.MoveNext()) {
          codes.Create(codeRoots.Current, runtime.GetAtomizedName(42), runtime.GetAtomizedName(1));
          if (codes.MoveNext()) {
            codeName = codes.Current.Value;
            break;
          }
        }
        output.WriteStringUnchecked(codeName);
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("HTMLCode");
        output.WriteEndElementUnchecked("div");
      }
      // Items are elements matching name 44, under elements matching name 43, under each root
      // child matching name 0. Each item leads to one call to q, so no items means no calls.
      listRootNavigator = SyncToNavigator(listRootNavigator, current);
      listRootNavigator.MoveToRoot();
      listRoots.Create(listRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
      while (listRoots.MoveNext()) {
        groups.Create(listRoots.Current, runtime.GetAtomizedName(43), runtime.GetAtomizedName(1));
        while (groups.MoveNext()) {
          items.Create(groups.Current, runtime.GetAtomizedName(44), runtime.GetAtomizedName(1));
          while (items.MoveNext()) {
            // CreateOrReuse resets the sequence for each item, and AddClone stores a copy because
            // itemImageAttribute is moved again for the next item. Each sequence ends up with one
            // attribute node or none.
            imageSequence = XmlQueryNodeSequence.CreateOrReuse(imageSequence);
            itemImageAttribute = SyncToNavigator(itemImageAttribute, items.Current);
            if (itemImageAttribute.MoveToAttribute(runtime.GetAtomizedName(36), runtime.GetAtomizedName(1))) {
              imageSequence.AddClone(itemImageAttribute);
            }
            titleSequence = XmlQueryNodeSequence.CreateOrReuse(titleSequence);
            itemTitleAttribute = SyncToNavigator(itemTitleAttribute, items.Current);
            if (itemTitleAttribute.MoveToAttribute(runtime.GetAtomizedName(28), runtime.GetAtomizedName(1))) {
              titleSequence.AddClone(itemTitleAttribute);
            }
            // Starts a result fragment: all text written from here until EndRtfConstruction
            // becomes the link for this item.
            runtime.StartRtfConstruction("file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_learning.xsl", out output);
            // The link base is the value of the first element matching name 29 under an element
            // matching name 17, searched from the root of the item's document.
            linkRootNavigator = SyncToNavigator(linkRootNavigator, items.Current);
            linkRootNavigator.MoveToRoot();
            linkRoots.Create(linkRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string linkUrl = "";
            bool linkFound = false;
            while (!linkFound && linkRoots.MoveNext()) {
              linkSections.Create(linkRoots.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
              while (linkSections.MoveNext()) {
                linkUrls.Create(linkSections.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
                if (linkUrls.MoveNext()) {
                  linkUrl = linkUrls.Current.Value;
                  linkFound = true;
                  break;
                }
              }
            }
            output.WriteStringUnchecked(linkUrl);
            // This runs the same name-17 and name-29 search, but from the root of current, and its
            // result only decides the query separator.
            separatorRootNavigator = SyncToNavigator(separatorRootNavigator, current);
            separatorRootNavigator.MoveToRoot();
            separatorRoots.Create(separatorRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string separatorUrl = "";
            bool separatorFound = false;
            while (!separatorFound && separatorRoots.MoveNext()) {
              separatorSections.Create(separatorRoots.Current, runtime.GetAtomizedName(17), runtime.GetAtomizedName(1));
              while (separatorSections.MoveNext()) {
                separatorUrls.Create(separatorSections.Current, runtime.GetAtomizedName(29), runtime.GetAtomizedName(1));
                if (separatorUrls.MoveNext()) {
                  separatorUrl = separatorUrls.Current.Value;
                  separatorFound = true;
                  break;
                }
              }
            }
            // Chooses "?" when that URL has no question mark and "&" when it already has one, so
            // "page.aspx" selects "?" and "page.aspx?a=1" selects "&". The chosen character passes
            // through a text fragment and is read back with Value.
            output.WriteStringUnchecked(runtime.TextRtfConstruction(!XsltFunctions.Contains(separatorUrl, "?") ? "?" : "&", "file:///d:/Praca/ELVAREL/Gemini/SOLDADEX_1142/PL/WebApplication/ResorcesProjects/bratalin/WebPageComponents/c_learning.xsl").Value);
            output.WriteStringUnchecked("competenceid=");
            // competenceid takes attribute name 3 from the first name-35 element, using the same
            // header search as the title, started from the item's document root.
            competenceRootNavigator = SyncToNavigator(competenceRootNavigator, items.Current);
            competenceRootNavigator.MoveToRoot();
            competenceRoots.Create(competenceRootNavigator, runtime.GetAtomizedName(0), runtime.GetAtomizedName(1));
            string competenceId = "";
            bool competenceFound = false;
            while (!competenceFound && competenceRoots.MoveNext()) {
              competenceHeaders.Create(competenceRoots.Current, runtime.GetAtomizedName(35), runtime.GetAtomizedName(1));
              while (competenceHeaders.MoveNext()) {
                competenceAttribute = SyncToNavigator(competenceAttribute, competenceHeaders.Current);
                if (competenceAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1))) {
                  competenceId = competenceAttribute.Value;
                  competenceFound = true;
                  break;
                }
              }
            }
            output.WriteStringUnchecked(competenceId);
            output.WriteStringUnchecked("&partid=");
            // partid takes attribute name 3 from the item itself, or nothing if the item lacks it.
            // With base "page.aspx", competence value 7 and item value 3, the fragment reads
            // "page.aspx?competenceid=7&partid=3&pt=2".
            partAttribute = SyncToNavigator(partAttribute, items.Current);
            output.WriteStringUnchecked(!partAttribute.MoveToAttribute(runtime.GetAtomizedName(3), runtime.GetAtomizedName(1)) ? "" : partAttribute.Value);
            output.WriteStringUnchecked("&pt=2");
            // Ends the fragment, giving its navigator as link and putting the page writer back
            // into output before q is called.
            XPathNavigator link = runtime.EndRtfConstruction(out output);
            string emptyText = "";
            // emptyItems holds a single empty-string atomic value and is rebuilt for each item.
            emptyItems = XmlQueryItemSequence.CreateOrReuse(emptyItems, XmlILStorageConverter.StringToAtomicValue("", 0, runtime));
            // Called once per item, only after the fragment is closed, so link holds the complete
            // URL text.
            q(runtime, imageSequence, titleSequence, link, emptyText, emptyItems);
          }
        }
      }
      // Closes the learningbox div opened at the start; it runs after the last EndRtfConstruction
      // has restored the page writer.
      output.WriteEndElement();
    }
}
