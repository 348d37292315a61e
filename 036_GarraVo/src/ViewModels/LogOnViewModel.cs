namespace GarraVo.ViewModels
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Sage.Client.Common.ValidatorProviders;

    /// <summary>
    /// Log On View Model
    /// </summary>
    [BusinessObjectLink("GarraVo.ViewModels.LogOnViewModel")]
    public class LogOnViewModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LogOnViewModel" /> class.
        /// </summary>
        public LogOnViewModel()
        {
            // Only Password is defaulted; UserName stays null until bound.
            this.Password = string.Empty;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="LogOnViewModel" /> class.
        /// </summary>
        /// <param name="reasonCode">Session Expiry Reason Code</param>
        public LogOnViewModel(int? reasonCode)
            : this()
        {
            // Any non-null code, including 0, produces the timeout message; the value of the code
            // itself is not used.
            if (reasonCode != null)
            {
                this.Reason = "Your session has timed out. Please re-enter your credentials.";
            }
        }
        #endregion
        
        #region Public Properties

        /// <summary>
        /// Gets or sets User Name
        /// </summary>
        [DisplayName("User name")]
        [Required(ErrorMessage = "Please enter your Sage 200 user name")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets Password
        /// </summary>
        [DisplayName("Password")]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets Remember Me
        /// </summary>
        [DisplayName("Remember user name?")]
        public bool RememberMe { get; set; }

        /// <summary>
        /// Gets or sets the Reason for logon requirement e.g. session timeout.
        /// </summary>
        /// <value>The reason.</value>
        public string Reason { get; private set; }
        #endregion
    }
}
