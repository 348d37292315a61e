/*
 * Adapts the Protx card processor to the ICardProcessor interface, passing each request straight
 * to one CardProcessor instance created with the object.
 */
using CalraVo.Services.CardProcessing.Common;
using CalraVo.Services.CardProcessing.Protx;


namespace CalraVo.Services.DataObjects
{
    public class ProtxCardProcessor : ICardProcessor
    {
        /// <summary>
        /// Created in the constructor and used for every call.
        /// </summary>
        private CardProcessor oProtxCardProcessor;

        public ProtxCardProcessor()
        {
            oProtxCardProcessor = new CardProcessor();
        }

        public CardProcessingResponse Validate(CardProcessingRequest oCardProcessingRequest)
        {
            return oProtxCardProcessor.Validate(oCardProcessingRequest);
        }

        public CardProcessingResponse Send(CardProcessingRequest oCardProcessingRequest)
        {
            return oProtxCardProcessor.Send(oCardProcessingRequest);
        }
    }
}
