// Stand-in for the ERP host API namespace MideRio.NominalLedger: nominal codes. Deleting a nominal code
// first asks every AskDeleteHandler subscriber (add-ons guarding codes they use); when one answers that
// the code is in use, the delete is refused with the exception that subscriber attached.
using System;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.NominalLedger
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "NLNominalAccount")]
    public class NominalCode : Sage.Common.DataAccess.BusinessObject
    {
        public delegate bool NominalCodeAskDeleteNotification(object sender, NominalCodeNotificationEventArgs args);

        public static event NominalCodeAskDeleteNotification AskDeleteHandler;

        /// <summary>The nominal account number (e.g. "4000").</summary>
        public string NLNominalAccount
        {
            get { return GetValue<string>("AccountNumber"); }
            set { SetValue("AccountNumber", value); }
        }

        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        /// <summary>Deletes the code unless a subscriber reports it in use; then throws the subscriber's exception.</summary>
        public override bool Delete()
        {
            var handlers = AskDeleteHandler;
            if (handlers != null)
            {
                foreach (NominalCodeAskDeleteNotification handler in handlers.GetInvocationList())
                {
                    var args = new NominalCodeNotificationEventArgs(this);
                    if (handler(this, args))
                        throw args.Exception ?? new MideRio.Exceptions.MideRioException("The nominal code is in use and cannot be deleted.");
                }
            }
            return base.Delete();
        }
    }

    public class NominalCodeNotificationEventArgs : EventArgs
    {
        public NominalCodeNotificationEventArgs(NominalCode nominalCode)
        {
            NominalCode = nominalCode;
        }

        public NominalCode NominalCode { get; private set; }

        /// <summary>Set by a subscriber that refuses the delete: the reason shown to the user.</summary>
        public Exception Exception { get; set; }
    }
}
