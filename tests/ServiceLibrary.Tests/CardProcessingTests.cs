/*
 * Runs CardProcessingCoordinator.ProcessRequest on requests that differ only in card number. It
 * checks the response and the CardEntry table of the seeded in-memory store, which each test
 * reloads in its constructor.
 */
using CalraVo.Services.BusinessLogic;
using CalraVo.Services.CardProcessing.Common;
using Sage.ObjectStore;
using Xunit;

namespace ServiceLibrary.Tests
{
    [Collection("ERP")]
    public class CardProcessingTests
    {
        public CardProcessingTests()
        {
            Seed.Load();
        }

        /// <summary>
        /// Every field except the card number is fixed, so a difference in outcome between tests
        /// comes from the card number or from the seeded tables.
        /// </summary>
        private static CardProcessingRequest Request(string cardNumber)
        {
            return new CardProcessingRequest
            {
                TransactionID = "TX-1001", TransactionType = CardTransactionTypeEnum.Payment, CompanyNumber = 1,
                CompanyName = "Demo", Username = "manager", Description = "Order 0000000001", Amount = 59.99m,
                Currency = "GBP", CardHolder = "A N Other", CardNumber = cardNumber, ExpiryDate = "1230", CV2 = "123", CardType = "VISA"
            };
        }

        [Fact]
        public void WellFormedCardIsLoggedSentAndDeclinedByTheGateway()
        {
            CardProcessingResponse response = new CardProcessingCoordinator(Request("4929000000006")).ProcessRequest();

            Assert.Equal(CardTransactionStatusEnum.Declined, response.Status);
            Assert.Equal(1, response.ErrorCode);
            // The processor transaction id is the request's TransactionID wrapped in braces.
            Assert.Equal("{TX-1001}", response.ProcessorTransactionId);
            // A rejected send removes its log entry.
            Assert.Empty(MemoryStore.Table("CardEntry").Rows);
        }

        [Fact]
        public void MalformedCardIsRefusedBeforeItIsLogged()
        {
            CardProcessingResponse response = new CardProcessingCoordinator(Request("4929000000007")).ProcessRequest();

            Assert.Equal(CardTransactionStatusEnum.Failure, response.Status);
            // The message must be the provider's text for error code 2.
            Assert.Equal(CardProcessingErrorProvider.GetErrorMessage(2), response.ErrorMessage);
            Assert.Empty(MemoryStore.Table("CardEntry").Rows);
        }
    
        [Fact]
        public void CompanyWithoutOnlinePaymentsIsRefusedAsAConfigurationFault()
        {
            // Emptying this table removes the company's online payment settings; the next test's
            // Seed.Load clears the store and loads them again.
            MemoryStore.Table("SAAOnlinePayment").Rows.Clear();

            // In this case ProcessRequest throws instead of returning a Failure response, and
            // CardEntry stays empty.
            Assert.Throws<CardProcessingConfigurationException>(() => new CardProcessingCoordinator(Request("4929000000006")).ProcessRequest());
            Assert.Empty(MemoryStore.Table("CardEntry").Rows);
        }
    }
}
