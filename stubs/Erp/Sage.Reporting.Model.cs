// Stand-in for the ERP host's report model (Sage.Reporting.Model): the criterion a converted report
// is filtered by. Only what the report-conversion plug-ins use.
namespace Sage.Reporting.Model
{
    public interface ICriterion
    {
        /// <summary>The name the report shows for the criterion.</summary>
        string Name { get; }

        /// <summary>The column it filters, as Table.Column.</summary>
        string Expression { get; }
    }

    public class Criterion : ICriterion
    {
        public Criterion(string name, string expression)
        {
            Name = name;
            Expression = expression;
        }

        public string Name { get; private set; }
        public string Expression { get; private set; }
    }
}
