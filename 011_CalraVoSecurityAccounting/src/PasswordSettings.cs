/*
 * Stores a minimum password length and complexity level and builds a readable sentence from them;
 * both are settable only through the two-argument constructor, so the parameterless one leaves
 * both at zero.
 */
using System.Text;

namespace CalraVo.Security.Accounting
{
    public class PasswordSettings
    {
        public PasswordSettings()
        {
        }

        public PasswordSettings(int complexity, int length)
        {
            MinimumComplexity = complexity;
            MinimumLength = length;
        }

        public int MinimumComplexity { get; private set; }

        public int MinimumLength { get; private set; }

        public string Summary
        {
            get
            {
                var rule = new StringBuilder();

                rule.Append("Your password ");

                // Zero is treated as no length limit.
                if (MinimumLength == 0)
                {
                    rule.Append(" can be any length");
                }
                else
                {
                    rule.AppendFormat("must be a minimum of {0} characters long", MinimumLength);
                }

                // Complexity 1 appends nothing; 2 and 3 add a requirement clause; any other value,
                // including 0, just ends the sentence. Example: length 8, complexity 2 gives 'Your
                // password must be a minimum of 8 characters long and contain a mix of letters and
                // numbers.'
                switch (MinimumComplexity)
                {
                    case 1:
                        break;
                    case 2:
                        rule.Append(" and contain a mix of letters and numbers.");
                        break;
                    case 3:
                        rule.Append(" and contain a mix of letters, numbers and punctuation.");
                        break;
                    default:
                        rule.Append(".");
                        break;
                }

                return rule.ToString();
            }
        }
    }
}
