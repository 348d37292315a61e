/*
 * Copies a CRM line item detail into an ERPData field map keyed by the FIELD_ constants, then adds
 * tax, total and tax-code values that the line object does not carry. The single conversion method
 * logs on entry and on completion. Any failure is logged as an error and rethrown wrapped in a new
 * exception whose message names the method.
 */
using System;
using CalraVo.Services.Framework;

namespace GalleLix
{
    /// <summary>
    /// This class is responsible for converting the data between CRM and Prophet for the LineItemDetail entity.
    /// </summary>
    public class LineItemDetailConverter
    {
        #region Fields
        public const string FIELD_DESCRIPTION = "Description";
        public const string FIELD_DONOTREPRICE = "DoNotReprice";
        public const string FIELD_INTFOREIGNID = "IntForeignId";
        public const string FIELD_LINETYPE = "LineType";
        public const string FIELD_LOCATION = "Location";
        public const string FIELD_PRODUCTFAMILYID = "ProductFamilyId";
        public const string FIELD_PRODUCTID = "ProductId";
        public const string FIELD_QUANTITY = "Quantity";
        public const string FIELD_QUOTEDPRICE = "QuotedPrice";
        public const string FIELD_UOMID = "UomId";
        public const string FIELD_LINEITEMID = "LineItemId";
        #endregion

        /// <summary>
        /// Each DataList write replaces any earlier value under the same key, so a later write to a
        /// key decides what the ERP record holds.
        /// </summary>
        public ERPData ConvertCRMEntityToERPEntity(LineItemDetail line)
        {
            string methodName = "GalleLix.LineItemDetailConverter.ConvertCRMEntityToERPEntity";

            // The line is written into the log text through its ToString result.
            Logger.Debug(string.Format("{0}({1})", methodName, line)); 

            try
            {
                ERPData erpData = new ERPData();
                erpData.DataList[FIELD_DESCRIPTION] = line.Description;
                erpData.DataList[FIELD_DONOTREPRICE] = line.DoNotReprice;
                erpData.DataList[FIELD_INTFOREIGNID] = line.IntForeignId;
                erpData.DataList[FIELD_LINETYPE] = line.LineType;
                erpData.DataList[FIELD_LOCATION] = line.Location;
                erpData.DataList[FIELD_PRODUCTFAMILYID] = line.ProductFamilyId;
                erpData.DataList[FIELD_PRODUCTID] = line.ProductId;
                erpData.DataList[FIELD_QUANTITY] = line.Quantity;
                erpData.DataList[FIELD_QUOTEDPRICE] = line.QuotedPrice;
                erpData.DataList[FIELD_UOMID] = line.UomId;
                erpData.DataList[FIELD_LINEITEMID] = line.LineItemId;

                //these are not exposed by CRM. Required to calculate line totals.
                erpData.DataList["LineTaxValue"] = Convert.ToDecimal(0);
                // The total is quantity times quoted price with no tax added; for example,
                // Quantity 3 and QuotedPrice 2.50 give LineTotalValue 7.50.
                erpData.DataList["LineTotalValue"] = line.Quantity * line.QuotedPrice;

                // This replaces the LineType value written above, so the ERP record receives
                // LineTypeEnum rather than LineType.
                erpData.DataList[FIELD_LINETYPE] = line.LineTypeEnum;

                // Every converted line gets this same tax code, whatever the input.
                erpData.DataList["LineTaxCode"] = 2;

                Logger.Debug(string.Format("{0} complete.", methodName));
                return erpData;
            }
            catch (Exception e)
            {
                string errorMessage = string.Format("Exception in {0}: {1}", methodName, e.Message);
                Logger.Error(errorMessage);
                // The caught exception is kept as the inner exception, and the new message carries
                // the method name.
                throw new Exception(errorMessage, e);
            }
        }
    }
}
