/*
 * Pairs a display reference with an ID, so a list shows the reference through ToString while the
 * ID stays available.
 */
namespace LorriNo
{
    public class AnalysisTradingPeriod
    {
        private string _reference;
        private string _ID;

        public AnalysisTradingPeriod(string reference, string ID)
        {
            _reference = reference;
            _ID = ID;
        }

        public string ID
        {
            get
            {
                return _ID;
            }
        }

        public override string ToString()
        {
            return _reference;
        }
    }
}
