// Stand-in for the manufacturing module's application object (namespace Sage.Manufacturing): the edition
// (product variant), the title for messages and the launcher of the module's forms; plus the module's
// small helper namespaces (Sage.Manufacturing.Cells, .Extensions, .Exceptions).
using System;
using Sage.Manufacturing.Forms;

namespace Sage.Manufacturing
{
    /// <summary>The product edition the module runs in.</summary>
    public enum ProductVariants
    {
        Standard,
        PROFESSIONAL,
        BusinessEdition,
        MicrobizMM
    }

    public class Application
    {
        private static readonly Application _instance = new Application();

        public static Application Instance
        {
            get { return _instance; }
        }

        public Application()
        {
            Variant = ProductVariants.Standard;
            Title = "Manufacturing";
            FormLauncher = new FormLauncher();
        }

        public ProductVariants Variant { get; set; }
        public string Title { get; set; }
        public FormLauncher FormLauncher { get; private set; }
    }
}

namespace Sage.Manufacturing.Cells
{
    internal static class NamespaceMarker
    {
    }
}

namespace Sage.Manufacturing.Extensions
{
    public static class StringExtensions
    {
        /// <summary>How many times the character occurs in the text.</summary>
        public static int CharacterCount(this string text, char character)
        {
            int count = 0;
            if (text != null)
                foreach (char c in text)
                    if (c == character)
                        count++;
            return count;
        }
    }
}

namespace Sage.Manufacturing.Exceptions
{
    public class ApplicationException : Exception
    {
        public ApplicationException(string message)
            : base(message)
        {
        }
    }
}
