/*
 * Reads the text of an attribute attached to an enum member by reflection and returns an empty
 * string when anything fails. For example, SSASRenameType.AnalysisCode with DescriptionAttribute
 * gives 'Analysis code'.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Diagnostics;

namespace Sage.BI.RenamingService
{
    public static class Util
    {
         /// <summary>
        /// Return enum description
        /// </summary>
        /// <param name="oEnum"></param>
        /// <returns>Description part defined in the enum</returns>
        public static string EnumToText(object oEnum, Type oAttributeType)
        {
            string descriptionText = string.Empty;

            try
            {
                Type ot = oEnum.GetType();
                if (ot != null)
                {
                    // Enum.GetName returns null for a value with no named member. GetField then
                    // throws, and the catch yields an empty string.
                    string Name = Enum.GetName(ot, oEnum);
                    FieldInfo fi = ot.GetField(Name);
                    object[] oAttributes = fi.GetCustomAttributes(oAttributeType, false);
                    if (oAttributes.Length > 0)
                    {
                        // Only the first matching attribute is read, and only if its type is
                        // exactly oAttributeType. Any type other than DescriptionAttribute fails
                        // the cast below, and the catch returns an empty string.
                        if (oAttributes[0].GetType().ToString() == oAttributeType.ToString())
                        {
                            DescriptionAttribute cDescriptionAttribute = (DescriptionAttribute)oAttributes[0];
                            descriptionText = cDescriptionAttribute.Description;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(String.Format("Error getting summery text from enum: {0}", ex.Message));
            }
            return descriptionText;

        }
    }
}
