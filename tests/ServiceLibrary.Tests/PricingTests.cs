/*
 * Builds a price request for account 1 buying 4 of product 1, then checks the discount, the totals
 * and the currency that CheckPrice returns.
 */
using CalraVo.Services.BusinessLogic;
using CalraVo.Services.Framework;
using Xunit;

namespace ServiceLibrary.Tests
{
    [Collection("ERP")]
    public class PricingTests
    {
        public PricingTests()
        {
            Seed.Load();
        }

        [Fact]
        public void PriceComesFromTheCustomersBandLessItsDiscountPlusTax()
        {
            // Quantity and QuotedPrice go in as decimals, and AccountId goes in as an int.
            var request = new ERPData();
            request.DataList.Add("IsProspectAccount", false);
            request.DataList.Add("AccountId", 1);
            request.DataList.Add("ProductId", "1");
            request.DataList.Add("UomId", "1");
            request.DataList.Add("Quantity", 4m);
            request.DataList.Add("Currency", "GBP");
            request.DataList.Add("DoNotReprice", false);
            request.DataList.Add("QuotedPrice", 0m);

            // The entity comes from EntityFactory by its lower-case name and is cast to
            // PriceServiceEntity to reach CheckPrice.
            ERPData price = ((PriceServiceEntity)new EntityFactory().Create("priceserviceentity")).CheckPrice(request);

            // Trade band 10.00, 5% line discount (0.50), 4 off = 38.00 net, 7.60 tax.
            Assert.Equal(10.00m, price.DataList["PriceBeforeDiscount"]);
            // 0.50 is per unit: 10.00 less 0.50 gives 9.50, and 9.50 x 4 gives the 38.00 checked
            // next.
            Assert.Equal(0.50m, price.DataList["DiscountValue"]);
            Assert.Equal(38.00m, price.DataList["totalpriceincludingdiscountandtax"]);
            // One unit with its share of the tax: 9.50 + 7.60 / 4.
            Assert.Equal(11.40m, price.DataList["priceIncludingDiscountAndTax"]);
            Assert.Equal("GBP", price.DataList["Currency"]);
        }
    }
}
