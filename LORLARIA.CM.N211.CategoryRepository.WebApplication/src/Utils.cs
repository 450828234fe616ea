/*
 * Writes a category's values for one client into the caller's GXML writer as a list of Value
 * elements, with an optional blank entry and a Selected flag on one value. The shorter overload
 * builds the wrapping element name from the two IDs and passes it to the full overload. That
 * overload restores the category, then loads its values by the restored category's BID.
 */
using System;
using System.Collections.Generic;
using LORLARIA.CM.N211.CategoryRepository.BL;
using BO = LORLARIA.CM.N211.CategoryRepository.BL.BO;
using Gemini.Core.WebApplication.Base;
using Gemini.Utility;

namespace LORLARIA.CM.N211.CategoryRepository.WebApplication
{
    public static class Utils
    {
        public static String GetCategoryName(Int64? ClientID, Int32? CategoryBID)
        {
            // For ClientID 7 and CategoryBID 3 this gives "Category_7_3"; a null ID becomes an
            // empty segment, as in "Category__3".
            return string.Format("Category_{0}_{1}", ClientID, CategoryBID);
        }
        public static void InitializeXML(GXML XML, Int64? ClientID, Int32? CategoryBID, Category BLCategory, Int64? ValueID, Boolean IsNullAvailable)
        {
            InitializeXML(XML, GetCategoryName(ClientID, CategoryBID), ClientID, CategoryBID, BLCategory, ValueID, IsNullAvailable);
        }
        public static void InitializeXML(GXML XML, String XMLElementName, Int64? ClientID, Int32? CategoryBID, Category BLCategory, Int64? ValueID, Boolean IsNullAvailable)
        {
            BO.Category objCategory = BLCategory.CategoryRestore(ClientID, CategoryBID);
            // If no category is restored, nothing is written, not even the wrapping element.
            if (objCategory == null) return;

            List<BO.Value> Values = BLCategory.ValueRestore(ClientID, objCategory.BID);
            XML.Element.Start(XMLElementName);
            if (IsNullAvailable)
            {
                XML.Element.Start("Value");
                // The blank entry gets ID 0 and empty text, so it comes before every real value.
                XML.Element.Attribute("ID", 0);
                XML.Element.Value(string.Empty);
                XML.Element.End();
            }
            foreach (BO.Value varValue in Values)
            {
                XML.Element.Start("Value");
                XML.Element.Attribute("ID", varValue.ID);
                // Only a value whose ID equals ValueID gets the Selected attribute.
                if (ValueID == varValue.ID) XML.Element.Attribute("Selected", true);
                XML.Element.Value(Normalize.XML_AMP(varValue.Text));
                XML.Element.End();
            }
            // This closes the wrapping element opened before the values, so every Start has its
            // End.
            XML.Element.End();
        }
    }
}
