namespace GarraVo.ViewModels
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Sage.Client.Common.ValidatorProviders;

    // Simple class for more expressive validation
    /// <summary>
    /// Change Password View Model
    /// </summary>
    [BusinessObjectLink("GarraVo.ViewModels.ChangePasswordViewModel")]
    [PropertiesMustMatch("NewPassword", "ConfirmPassword", ErrorMessage = "The new password and confirmation password do not match.")]
    public class ChangePasswordViewModel
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="ChangePasswordViewModel" /> class.
        /// </summary>
        public ChangePasswordViewModel()
        {
            // All fields start as empty strings rather than null, so a fresh instance passes the
            // NewPassword/ConfirmPassword match check and views can render without null handling.
            // OldPassword has no Required rule, so an empty current password passes validation
            // here.
            this.UserName = string.Empty;
            this.Reason = string.Empty;
            this.OldPassword = string.Empty;
            this.NewPassword = string.Empty;
            this.ConfirmPassword = string.Empty;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="ChangePasswordViewModel" /> class.
        /// </summary>
        /// <param name="reasonForChange">Message indicating the reason for the password change.</param>
        public ChangePasswordViewModel(string reasonForChange) : this()
        {
            // this() runs first and clears every field, then Reason is overwritten; its private
            // setter means only the constructors can set it.
            this.Reason = reasonForChange;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>
        /// The reason.
        /// </value>
        public string Reason { get; private set; }
        
        /// <summary>
        /// Gets or sets User Name
        /// </summary>
        [DisplayName("User name")]
        [Required(ErrorMessage = "Please enter your Sage 200 user name")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets Old Password
        /// </summary>
        [DisplayName("Current password")]
        [DataType(DataType.Password)]
        public string OldPassword { get; set; }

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
