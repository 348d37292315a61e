/*
 * Carries an operation's outcome: a success flag, a user-facing message and extra detail. The
 * coordinator fills these during an upgrade, and the working page reads them to pick its message
 * box.
 */
namespace SolbeVo.Framework
{
    public class Result
    {
        public Result()
        {
            
        }

        public Result(bool suceeded, string message, string additionalDetail)
        {
            Succeeded = suceeded;
            Message = message;
            AdditionalDetail = additionalDetail;
        }

        public bool Succeeded
        {
            get;
            set;
        }

        public object ReturnValue
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public string AdditionalDetail
        {
            get;
            set;
        }
    }
}
