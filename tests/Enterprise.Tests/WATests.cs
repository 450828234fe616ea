/*
 * Checks how a page template's component XML is parsed into one entry per webpagecomponent
 * element, with its attributes mapped to typed properties. It also checks that parsing throws the
 * framework exception when two components share a slot id, or when a component has a default
 * componentid but no slot. One Manager and one template are reused, and each assignment to
 * template.Value replaces the XML that the next TemplatesList call reads.
 */
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface;
using LORLARIA.WA.N300.WebPageManager.BL;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Xunit;

namespace Enterprise.Tests
{
    public class WATests
    {
        [Fact]
        public void PageTemplateGivesOneEntryPerComponentAndRejectsSlotsUsedTwiceOrDefaultsWithoutSlot()
        {
            Manager manager = new Manager(new TestEnvironment());
            WebPageTemplate template = manager.WebPageTemplate.New();
            template.Value = "<webpagecomponents>" +
                "<webpagecomponent componentname=\"StaticPage\" name=\"Article\" slotid=\"1\" slotname=\"Main\" componentid=\"7\" clientid=\"310002\" ismandatory=\"1\" />" +
                "<webpagecomponent componentname=\"MainMenu\" name=\"Menu\" view=\"Top\" ismandatory=\"0\" /></webpagecomponents>";

            List<Manager.WebPageTemplateInfo> components = Manager.WebPageTemplateInfo.TemplatesList(manager, null, null, template);

            // Entries come back in element order, and numeric attributes are parsed: slotid 1
            // gives SlotID 1, componentid 7 gives DefaultObjectID 7 and clientid 310002 gives
            // ClientID 310002, while ismandatory "1" reads as true.
            Assert.Equal(2, components.Count);
            Assert.Equal("StaticPage", components[0].ComponentName);
            Assert.Equal(1, components[0].SlotID);
            Assert.Equal("Main", components[0].SlotFullName);
            Assert.Equal(7L, components[0].DefaultObjectID);
            Assert.Equal(310002L, components[0].ClientID);
            Assert.True(components[0].IsMandatory);
            Assert.Equal("Top", components[1].View);
            // The Menu element has no slotid attribute, so SlotID is null rather than 0, and
            // ismandatory "0" reads as false.
            Assert.Null(components[1].SlotID);
            Assert.False(components[1].IsMandatory);

            template.Value = "<webpagecomponents><webpagecomponent componentname=\"A\" name=\"A\" slotid=\"2\" ismandatory=\"0\" />" +
                "<webpagecomponent componentname=\"B\" name=\"B\" slotid=\"2\" ismandatory=\"0\" /></webpagecomponents>";
            // Both components claim slotid 2, so the list is rejected as a whole instead of
            // yielding two entries.
            Assert.Throws<Gemini.Core.BL.Base.Exception>(() => Manager.WebPageTemplateInfo.TemplatesList(manager, null, null, template));

            template.Value = "<webpagecomponents><webpagecomponent componentname=\"A\" name=\"A\" componentid=\"3\" ismandatory=\"0\" /></webpagecomponents>";
            // componentid 3 names a default object but there is no slotid to place it in, which
            // must also throw.
            Assert.Throws<Gemini.Core.BL.Base.Exception>(() => Manager.WebPageTemplateInfo.TemplatesList(manager, null, null, template));
        }
    }
}
