namespace GarraVo.ViewModels
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Sage.Client.Common.ValidatorProviders;
    using Sage.Client.Core.Authentication;

    // Simple class for more expressive validation
    /// <summary>
    /// New Password View Model
    /// </summary>
    [BusinessObjectLink("GarraVo.ViewModels.NewPasswordViewModel")]
    [PropertiesMustMatch("NewPassword", "ConfirmPassword", ErrorMessage = "The new password and confirmation password do not match.")]
    public class NewPasswordViewModel
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="NewPasswordViewModel" /> class.
        /// </summary>
        public NewPasswordViewModel()
        {
            this.NewPassword = string.Empty;
            this.ConfirmPassword = string.Empty;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="NewPasswordViewModel" /> class.
        /// </summary>
        /// <param name="token">The reset token that defines the reset request and authentication.</param>
        public NewPasswordViewModel(ForgottenPasswordToken token) : this()
        {
            // token must not be null. Its UserID can be 0 when the binder got no valid id, so a 0
            // here reaches the model unchanged.
            this.UserID = token.UserID;
            this.ResetCode = token.Code;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the user's id.
        /// </summary>
        /// <value>The user's id.</value>
        public int UserID { get; set; }

        /// <summary>
        /// Gets or sets the reset code.
        /// </summary>
        /// <value>The reset code.</value>
        public string ResetCode { get; set; }

        /// <summary>
        /// Gets or sets New Password
        /// </summary>
        [DataType(DataType.Password)]
        [DisplayName("New password")]
        public string NewPassword { get; set; }

        /// <summary>
        /// Gets or sets Confirm Password
        /// </summary>
        [DisplayName("Confirm new password")]
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Gets or sets Password Hint
        /// </summary>
        public string PasswordHint { get; set; }
        #endregion
    }
}
