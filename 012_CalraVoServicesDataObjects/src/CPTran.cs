/*
 * Keeps a local card entry record for one card processing transaction. Create builds and saves the
 * entry from the request, Update later writes the processor's reply into it and returns its key,
 * and Delete removes it; each save runs in its own persistent object transaction that is committed
 * after the write. Every member except Create uses the entry that Create made, so Create must be
 * called first on each instance.
 */
using System;
using MideRio;
using MideRio.Common;
using Sage.ObjectStore;
using CalraVo.Services.CardProcessing.Common;

namespace CalraVo.Services.DataObjects
{
    public class CPTran
    {
        #region CPTran Methods

        /// <summary>
        /// Set only by Create; until then it is null and IsValidPrimaryKey, Update and Delete fail
        /// with a null reference.
        /// </summary>
        private CardEntry oCardEntity;

        public bool IsValidPrimaryKey()
        {
            return oCardEntity.IsValidPrimaryKey();
        }

        /// <summary>
        /// Creates a new local card entry tran record with relevent request fields.
        /// </summary>
        public void Create(CardProcessingRequest oRequest, string strProcessorName)
        {
            // Create a new card entry list that will store details of this transaction!
            oCardEntity = CardEntryFactory.Factory.CreateNew();

            oCardEntity.CPCardProcessor = strProcessorName;
            oCardEntity.TranCode = oRequest.TransactionID;
            oCardEntity.Description = oRequest.Description;
            oCardEntity.User = oRequest.Username;
            oCardEntity.Value = oRequest.Amount;
            oCardEntity.CurrencyISOCode = oRequest.Currency;

            // An unmapped request type makes TranslateTransactionType throw before anything is
            // saved.
            oCardEntity.CPCardProcessorTranType = TranslateTransactionType(oRequest.TransactionType);
            // These three fields hold the literal "TBA" until Update copies the processor's values
            // over them.
            oCardEntity.CardProcessorTranCode = "TBA";
            oCardEntity.SecurityKey = "TBA";
            oCardEntity.AuthNumber = "TBA";

            // The record is written inside the transaction and Commit is skipped if Update throws.
            using (PersistentObjectTransaction pTran = new PersistentObjectTransaction())
            {
                oCardEntity.Update();

                pTran.Commit();
            }
        }

        public void Delete()
        {
            using (PersistentObjectTransaction pTran = new PersistentObjectTransaction())
            {
                oCardEntity.Delete();

                pTran.Commit();
            }
        }

        /// <summary>
        /// Overwrites the three fields Create filled with "TBA", saves, and returns the entry's
        /// primary key as a 64-bit integer.
        /// </summary>
        public long Update(CardProcessingResponse oResponse)
        {
            // Update the record with the response parameters
            oCardEntity.CardProcessorTranCode = oResponse.ProcessorTransactionId;
            oCardEntity.SecurityKey = oResponse.SecurityKey;
            oCardEntity.AuthNumber = oResponse.AuthNumber;

            using (PersistentObjectTransaction pTran = new PersistentObjectTransaction())
            {
                oCardEntity.Update();
                pTran.Commit();
            }

            return oCardEntity.PrimaryKey.GetInt64();
        }

        /// <summary>
        /// Maps each request transaction type one-to-one onto the processor's type, for example
        /// PreAuthorise becomes PreAuth; any value not listed throws ArgumentOutOfRangeException.
        /// </summary>
        private static CardProcessorTranTypeEnum TranslateTransactionType(CardTransactionTypeEnum tranType)
        {
            switch (tranType)
            {
                case CardTransactionTypeEnum.Payment:
                    return CardProcessorTranTypeEnum.Payment;
                case CardTransactionTypeEnum.PreAuthorise:
                    return CardProcessorTranTypeEnum.PreAuth;
                case CardTransactionTypeEnum.Authorise:
                    return CardProcessorTranTypeEnum.Authorise;
                case CardTransactionTypeEnum.Deferred:
                    return CardProcessorTranTypeEnum.Deferred;
                case CardTransactionTypeEnum.Clearance:
                    return CardProcessorTranTypeEnum.Clearance;
                case CardTransactionTypeEnum.Refund:
                    return CardProcessorTranTypeEnum.Refund;
                case CardTransactionTypeEnum.Cancel:
                    return CardProcessorTranTypeEnum.Cancel;
                case CardTransactionTypeEnum.Abort:
                    return CardProcessorTranTypeEnum.Abort;
                default:
                    throw new ArgumentOutOfRangeException("tranType");
            }
        }
        #endregion
    }
}
