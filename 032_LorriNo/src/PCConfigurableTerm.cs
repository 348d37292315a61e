/*
 * Holds one renamable term as an integer ID with a default wording and a configured wording, set
 * through the properties or all at once by the three-argument constructor, and printed as one
 * bracketed line by ToString.
 */
namespace LorriNo
{
    public class PCConfigurableTerm : IConfigurableTerm
    {
        private int _PCConfigurableTermID;
        private string _ConfiguredTerm;
        private string _DefaultTerm;

        public string DefaultTerm { get { return _DefaultTerm; } set { _DefaultTerm = value; } }
        public string ConfiguredTerm { get { return _ConfiguredTerm; } set { _ConfiguredTerm = value; } }
        public int ID { get { return _PCConfigurableTermID; } set { _PCConfigurableTermID = value; } }

        /// <summary>
        /// Leaves ID at 0 and both terms null; ToString still works, because string.Format prints
        /// null arguments as empty brackets.
        /// </summary>
        public PCConfigurableTerm()
        {
        }

        public PCConfigurableTerm(int id, string configuredTerm, string defaultTerm)
        {
            ID = id;
            ConfiguredTerm = configuredTerm;
            DefaultTerm = defaultTerm;
        }

        public override string ToString()
        {
            return string.Format("ID[{0}], DefaultTerm[{1}], ConfiguredTerm[{2}]", ID, DefaultTerm, ConfiguredTerm);
        }
    }
}
