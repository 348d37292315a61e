/*
 * Extends DatabaseCreateArgs with a current year and month, set through the constructor or the
 * properties and stored as given without any range check.
 */
using FenraVia.DBEngine.SQL;

namespace MideRio.Database.SQL
{
    public class CyraliaDatabaseCreateArgs : DatabaseCreateArgs
    {
        private int _oCurrentYear;
        private int _oCurrentMonth;

        /// <summary>
        /// With this constructor both values stay at zero until the properties are set.
        /// </summary>
        public CyraliaDatabaseCreateArgs()
        {
        }
        public CyraliaDatabaseCreateArgs(int currentYear, int currentMonth)
        {
            _oCurrentYear = currentYear;
            _oCurrentMonth = currentMonth;
        }

        public int CurrentYear
        {
            get { return _oCurrentYear; }
            set { _oCurrentYear = value; }
        }

        public int CurrentMonth
        {
            get { return _oCurrentMonth; }
            set { _oCurrentMonth = value; }
        }

    }


}
