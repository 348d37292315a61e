/// <summary>
/// Summary description for AuthenticationResult
/// </summary>
public class AuthenticationResult
{

    /// <summary>
    /// Backing store for PasswordHandling. It holds the default PasswordType value until the setter
    /// assigns one.
    /// </summary>
    private PasswordType oPasswordHandlingField;

    /// <summary>
    /// Backing store for AuthenticationOnEveryCall. It is false until the setter assigns a value.
    /// </summary>
    private bool bAuthenticationOnEveryCallField;

    /// <remarks/>
    public PasswordType PasswordHandling
    {
        get
        {
            return this.oPasswordHandlingField;
        }
        set
        {
            this.oPasswordHandlingField = value;
        }
    }

    /// <remarks/>
    public bool AuthenticationOnEveryCall
    {
        get
        {
            return this.bAuthenticationOnEveryCallField;
        }
        set
        {
            this.bAuthenticationOnEveryCallField = value;
        }
    }
}
