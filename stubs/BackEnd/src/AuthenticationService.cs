// Stand-in implementation of CalraVo.Authentication.Contracts.IAuthenticationService: sessions and
// passwords over the seed's users.
using System;
using System.Linq;
using System.ServiceModel;
using CalraVo.Authentication.Contracts;

namespace Stubs.BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class AuthenticationService : ServiceBase, IAuthenticationService
    {
        public AuthenticationService(Store store) : base(store) { }

        public OpenSessionResponse OpenSession(OpenSessionRequest request)
        {
            return RunAnonymous(() =>
            {
                var user = CheckCredentials(request.UserName, request.Password);
                CompanyData company = null;
                if (!string.IsNullOrEmpty(request.CompanyName))
                {
                    company = UserCompany(user, request.CompanyName);
                    if (company == null)
                    {
                        throw Faults.Application(string.Format("You do not have access to company '{0}'.", request.CompanyName));
                    }
                }
                else if (user.Companies.Count == 1)
                {
                    company = Store.FindCompany(user.Companies[0]);
                }

                var session = Store.OpenSession(user, company);
                return new OpenSessionResponse { SessionID = session.ID, CompanyNames = user.Companies.ToList() };
            });
        }

        public CloseSessionResponse CloseSession(CloseSessionRequest request)
        {
            return Run(request, session =>
            {
                Store.CloseSession(session);
                return new CloseSessionResponse();
            });
        }

        public ListCompaniesResponse ListCompanies(ListCompaniesRequest request)
        {
            return Run(request, session => new ListCompaniesResponse { CompanyNames = session.User.Companies.ToList() });
        }

        public ChangeCompanyResponse ChangeCompany(ChangeCompanyRequest request)
        {
            return Run(request, session =>
            {
                var company = UserCompany(session.User, request.CompanyName);
                if (company != null)
                {
                    session.Company = company;
                }
                return new ChangeCompanyResponse { Success = company != null };
            });
        }

        public PasswordSettingsResponse DefaultPasswordSettings(PasswordSettingsRequest request)
        {
            return RunAnonymous(() => new PasswordSettingsResponse
            {
                Settings = new PasswordSettings
                {
                    PasswordComplexity = Store.Seed.PasswordSettings.Complexity,
                    MinimumPasswordLength = Store.Seed.PasswordSettings.MinimumLength
                }
            });
        }

        public ChangePasswordResponse ChangePassword(ChangePasswordRequest request)
        {
            return RunAnonymous(() =>
            {
                var user = FindUser(request.UserName);
                if (user.Password != request.OldPassword)
                {
                    throw InvalidCredentials("The logon or password provided is incorrect.", false);
                }
                SetPassword(user, request.NewPassword);
                return new ChangePasswordResponse();
            });
        }

        public RequestPasswordResetResponse RequestPasswordReset(RequestPasswordResetRequest request)
        {
            return RunAnonymous(() =>
            {
                var user = FindUser(request.UserName);
                if (!string.Equals(user.Email, request.EmailAddress, StringComparison.OrdinalIgnoreCase))
                {
                    throw InvalidCredentials("The logon and e-mail address do not match.", false);
                }
                string token = Store.NewResetToken(user);
                string link = string.Format("{0}{1}id={2}&code={3}", request.PartialRouteUrl,
                    (request.PartialRouteUrl ?? string.Empty).Contains("?") ? "&" : "?", user.UserID, token);
                Store.Send(user.Email, "Password reset", link);
                return new RequestPasswordResetResponse();
            });
        }

        public ResetPasswordResponse ResetPassword(ResetPasswordRequest request)
        {
            return RunAnonymous(() =>
            {
                var user = Store.Seed.Users.FirstOrDefault(u => u.UserID == request.UserID);
                if (user == null || !Store.TakeResetToken(request.UserID, request.ResetToken))
                {
                    throw InvalidCredentials("The password reset code is not valid.", false);
                }
                SetPassword(user, request.NewPassword);
                return new ResetPasswordResponse();
            });
        }

        private SeedUser CheckCredentials(string userName, string password)
        {
            var user = Store.FindUser(userName);
            if (user == null || user.Password != (password ?? string.Empty))
            {
                throw InvalidCredentials("The logon or password provided is incorrect.", false);
            }
            if (user.RequiresPasswordChange)
            {
                throw InvalidCredentials("Your password has expired and must be changed.", true);
            }
            return user;
        }

        private SeedUser FindUser(string userName)
        {
            var user = Store.FindUser(userName);
            if (user == null)
            {
                throw InvalidCredentials("The logon provided is not known.", false);
            }
            return user;
        }

        private CompanyData UserCompany(SeedUser user, string companyName)
        {
            return user.Companies.Any(c => string.Equals(c, companyName, StringComparison.OrdinalIgnoreCase))
                ? Store.FindCompany(companyName)
                : null;
        }

        /// <summary>Sets a new password once it meets the password settings.</summary>
        private void SetPassword(SeedUser user, string newPassword)
        {
            var settings = Store.Seed.PasswordSettings;
            newPassword = newPassword ?? string.Empty;
            bool letters = newPassword.Any(char.IsLetter);
            bool digits = newPassword.Any(char.IsDigit);
            bool punctuation = newPassword.Any(c => !char.IsLetterOrDigit(c));
            if (newPassword.Length < settings.MinimumLength
                || (settings.Complexity >= 2 && !(letters && digits))
                || (settings.Complexity >= 3 && !punctuation))
            {
                throw Faults.Application(string.Format(
                    "The new password does not meet the password rules (minimum length {0}, complexity {1}).",
                    settings.MinimumLength, settings.Complexity));
            }
            user.Password = newPassword;
            user.RequiresPasswordChange = false;
        }

        private static FaultException<InvalidCredentials> InvalidCredentials(string message, bool requiresPasswordChange)
        {
            return new FaultException<InvalidCredentials>(new InvalidCredentials(message, requiresPasswordChange), new FaultReason(message));
        }
    }
}
