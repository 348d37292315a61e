/*
 * Defines an exception type that carries a ResultCode, and a static path that turns a ResultCode
 * into a thrown exception with a localized message from Resources. Throw is the central step: it
 * picks a message for the code, returns quietly for OK, and throws a ResultException for anything
 * else. SupportDBFailure rolls back and closes database objects before calling Throw with
 * UnknownErroroccurred and the original error as the inner exception. DBSetupException always
 * reports the DBSetupException code, whichever constructor built it, and is what DBUtils raises
 * when setup steps fail.
 */
using System;
using System.Runtime.Serialization;
using Sage.BI.Database.SQL.Properties;

namespace Sage.BI.Database.SQL
{
    /// <summary>
    /// A type of exception where the resultid property is set when
    /// the exception is created.
    /// 
    /// This means we can have a proper OK result indicator which wasn't
    /// the case before because of the enumeration order chosen.
    /// 
    /// This allows us to change to the new style of "sophisticated commands"
    /// with minimal changes to any MMS code - turn on new commands so to
    /// speak - compile fix any leftover bugs and you're done.
    /// </summary>
    public class ResultException : Exception
    {
        /// <summary>
        /// Protected rather than private so a subclass can overwrite the code after a base
        /// constructor has set its default, as DBSetupException does.
        /// </summary>
        protected ResultCode _ResultID;

        /// <summary>
        /// Read-only to callers; the code is fixed once construction finishes.
        /// </summary>
        public ResultCode ResultID
        {
            get { return this._ResultID; }
        }

        /// <summary>
        /// The constructors without a code default to OK here and in the message-only form, but to
        /// UnknownErroroccurred in the message-plus-inner form below.
        /// </summary>
        protected ResultException()
        {
            this._ResultID = ResultCode.OK;
        }
        /// <summary>
        /// With a code but no message, the base Exception supplies its own default message.
        /// </summary>
        protected ResultException(ResultCode resultid)
        {
            this._ResultID = resultid;
        }

        protected ResultException(string message)
            : base(message)
        {
            this._ResultID = ResultCode.OK;
        }
        /// <summary>
        /// Throw uses this constructor when no inner exception is given, so the caller's code is
        /// kept.
        /// </summary>
        protected ResultException(ResultCode resultid, string message)
            : base(message)
        {
            this._ResultID = resultid;
        }

        protected ResultException(ResultCode resultid, string message, Exception inner)
            : base(message, inner)
        {
            this._ResultID = resultid;
        }
        /// <summary>
        /// An inner exception without a code marks the result as UnknownErroroccurred rather than
        /// OK.
        /// </summary>
        protected ResultException(string message, Exception inner)
            : base(message, inner)
        {
            this._ResultID = ResultCode.UnknownErroroccurred;
        }

        //
        // this constructor is needed for serialization.
        protected ResultException(SerializationInfo info, StreamingContext context)
            : base(info, context) { this._ResultID = ResultCode.UnknownErroroccurred; }

        /// <summary>
        /// Using the supplied resultcode throw an exception if need and map to a proper MMS exception type
        /// 
        /// Maping to a proper exception type allows us to apply reasonable treatments / handlers to expcetions
        /// </summary>
        /// <param name="rc">The result to check</param>
        public static void Throw(ResultCode rc)
        {
            // Passing null makes Throw use the constructor without an inner exception.
            Throw(rc, null);
        }

        public static void Throw(ResultCode rc, Exception inner)
        {
            // Codes with no case below keep this empty message but are still thrown with their own
            // code; for example, ConnectionFailed yields a ResultException whose ResultID is
            // ConnectionFailed and whose Message is empty.
            string szMsg = "";
            // The switch only picks the message text; whether to throw is decided after it, from
            // rc alone.
            switch (rc)
            {
                // OK gets no message, and the check after the switch lets it return without
                // throwing.
                case ResultCode.OK:  break;
                case ResultCode.InvalidUserOrPassword:
                    szMsg = Resources.InvalidUserOrPassword;
                    break;
                case ResultCode.AccountLocked:
                    szMsg = Resources.AccountLocked;
                    break;
                case ResultCode.NoSuchUser:
                    szMsg = Resources.NoSuchUser;
                    break;
                case ResultCode.UnknownErroroccurred:
                    szMsg = Resources.UnknownError;
                    break;
                case ResultCode.PasswordChangeRequest:
                    szMsg = Resources.PasswordChangeRequest;
                    break;
                case ResultCode.DatabaseUpdateFailure:
                    szMsg = Resources.DBUpdateFailure;
                    break;
                case ResultCode.NotAValidSession:
                    szMsg = Resources.NotAValidSession;
                    break;
                case ResultCode.PasswordAlreadyInHistory:
                    szMsg = Resources.PasswordInHistory;
                    break;
                case ResultCode.PasswordExpired:
                    szMsg = Resources.PasswordExpired;
                    break;
                case ResultCode.PasswordIsNotComplexEnough:
                    szMsg = Resources.PasswordNotComplex;
                    break;
                case ResultCode.PasswordIsTooShort:
                    szMsg = Resources.PasswordTooShort;
                    break;
                case ResultCode.PasswordLifetimeTooShort:
                    szMsg = Resources.PasswordLifetimeTooShort;
                    break;
                // PasswordOK also has a message, and since it is not OK it is thrown like the
                // failure codes.
                case ResultCode.PasswordOK:
                    szMsg = Resources.PasswordOK;
                    break;
                case ResultCode.UpdateAssignmentError:
                    szMsg = Resources.UpdateAssignmentError;
                    break;
                case ResultCode.CompanyNameAlreadyExist:
                    szMsg = Resources.CompanyNameExist;
                    break;
                case ResultCode.BadParentCompany:
                    szMsg = Resources.BadParentCompany;
					break;
				case ResultCode.RoleNameAlreadyExist:
                    szMsg = Resources.RoleExist;
                    break;
                case ResultCode.FeatureAlreadyInGroup:
                    szMsg = Resources.FeatureInGroup;
                    break;
                case ResultCode.AlertNameAlreadyExist:
                    szMsg = Resources.AlertExist;
                    break;
                case ResultCode.WebConfigFileReadOnly:
                    szMsg = Resources.WebConfigFileReadOnly;
                    break;
                case ResultCode.UserNameContainInvalidChars:
                    szMsg = Resources.UserNameContainInvalidChars;
                    break;
                case ResultCode.RoleNameContainInvalidChars:
                    szMsg = Resources.RoleNameContainInvalidChars;
                    break;
                case ResultCode.CyraliaSiteInAdminMode :
                    szMsg = Resources.CyraliaSiteInAdminMode;
                    break;
                case ResultCode.NotCyraliaCoreDeveloperMode :
                    szMsg = Resources.NotCyraliaCoreDeveloperMode;
                    break;
                case ResultCode.ConnectionParametersNotConfigured:
                    szMsg = Resources.ConnectionParametersNotConfigured;
                    break;
                case ResultCode.ConnectionParametersNotExist:
                    szMsg = Resources.ConnectionParametersNotExist;
                    break;
                case ResultCode.LogonPathNotConfigured :
                    szMsg = Resources.LogonPathNotConfigured;
                    break;
                case ResultCode.LogonPathCannotBeAccessed:
                    szMsg = Resources.LogonPathCannotBeAccessed;
                    break;
                case ResultCode.LogonPathDoesNotExist:
                    szMsg = Resources.LogonPathDoesNotExist;
                    break;
                case ResultCode.PathPermissionDenied:
                    szMsg = Resources.PathPermissionDenied;
                    break;
                case ResultCode.PathUnauthorisedAccess:
                    szMsg = Resources.PathUnauthorisedAccess;
                    break;
                case ResultCode.NoPassportURL:
                    szMsg = Resources.NoPassportURL;
                    break;
                case ResultCode.ModelAggregationFailedAtCompilingSources:
                    szMsg = Resources.ModelAggregationFailedAtCompilingSources;
                    break;
                case ResultCode.ModelAggregationFailedAtGeneratingAddOn:
                    szMsg = Resources.ModelAggregationFailedAtGeneratingAddOn;
                    break;
                case ResultCode.ModelAggregationFailedAtInstallingAddOn:
                    szMsg = Resources.ModelAggregationFailedAtInstallingAddOn;
                    break;


            }

            // OK is the only value that returns normally, so a caller can hand over any result and
            // continue only on success.
            if (rc != ResultCode.OK)
            {
                // The explicit-code constructors are used in both branches; the message-plus-inner
                // constructor without a code would replace rc with UnknownErroroccurred.
                if (inner == null)
                {
                    throw new ResultException(rc, szMsg);
                }
                else
                {
                    // The inner exception keeps the underlying cause available to handlers while
                    // ResultID carries the classified code.
                    throw new ResultException(rc, szMsg, inner);
                }
            }
            
        }

        /// <summary>
        /// Shortcut routine to support the treatment of failure that was done all over the place
        /// </summary>
        /// <param name="con">datbase connection</param>
        /// <param name="x">the exception that triggered the occasion</param>
        public static void SupportDBFailure(System.Data.IDbConnection con, Exception x)
        {
            // No transaction is passed, so only the connection is closed before the exception is
            // thrown.
            SupportDBFailure(con, null, x);
        }

        /// <summary>
        /// Shortcut routine to support the treatment of failure that was done all over the place
        /// </summary>
        /// <param name="con">datbase connection</param>
        /// <param name="x">the exception that triggered the occasion</param>
        public static void SupportDBFailure(System.Data.IDbConnection con, System.Data.IDbTransaction tran, Exception x)
        {
            // Rollback runs before the connection is closed, while the transaction can still reach
            // the server; any error from it is swallowed so it cannot replace the original failure
            // x.
            if (tran != null)
            {
                try
                {
                    tran.Rollback();
                }
                catch
                {
                }
            }
            // Closing is best effort as well; a null connection is skipped and a failure to close
            // is ignored.
            if (con != null)
            {
                try
                {
                    con.Close();
                }
                catch
                {
                }
            }
            // This call always throws, because UnknownErroroccurred is not OK, so the method never
            // returns normally; the thrown exception carries the UnknownError message and x as its
            // inner exception.
            ResultException.Throw(ResultCode.UnknownErroroccurred, x);
        }
    }

    /// <summary>
    /// Setup failures in DBUtils, such as a failed script, a resource read error or an existing
    /// database, are raised as this type.
    /// </summary>
    public class DBSetupException: ResultException 
    {
        /// <summary>
        /// Chains through the one-argument constructor with an empty message and, from there, a
        /// null inner exception.
        /// </summary>
        public DBSetupException() : this(String.Empty)
        {
        }
        /// <summary>
        /// Passing a null inner exception leaves InnerException unset while still going through the
        /// single constructor that fixes the code.
        /// </summary>
        public DBSetupException(string message) : this(message, null)
        {
        }
        
        /// <summary>
        /// The base constructor first sets UnknownErroroccurred; the assignment below replaces it,
        /// so every instance reports DBSetupException. For example, CreateDatabase wrapping a
        /// failed CREATE DATABASE with Exc_CantCreateDB gives ResultID DBSetupException with the
        /// SQL error as the inner exception.
        /// </summary>
        public DBSetupException(string message, Exception innerException) : base(message, innerException)
        {
            _ResultID = ResultCode.DBSetupException;
        }
        
        /// <summary>
        /// The base serialization constructor also sets UnknownErroroccurred, which is overwritten
        /// in the same way, so a deserialized instance still reports DBSetupException.
        /// </summary>
        public DBSetupException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _ResultID = ResultCode.DBSetupException;
        }
    }
}
