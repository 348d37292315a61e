namespace GarraVo.ViewModels
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Sage.Client.Common.ValidatorProviders;

    /// <summary>
    /// ForgottenPassword View Model for the view.
    /// </summary>
    [BusinessObjectLink("GarraVo.ViewModels.ForgottenPasswordViewModel")]
    public class ForgottenPasswordViewModel
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the User Name.
        /// </summary>
        /// <value>The user name.</value>
        [DisplayName("User name")]
        [Required(ErrorMessage = "Please enter your Sage 200 user name")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the E-mail
        /// </summary>
        [DisplayName("E-mail")]
        [Required(ErrorMessage = "Please enter your e-mail address")]
        public string Email { get; set; }
        #endregion
    }
}
