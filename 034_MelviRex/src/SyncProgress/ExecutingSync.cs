/*
 * Plain data holder for one running integration sync: its integration id, name, company name and
 * URL. Values come from the four-argument constructor or are set later through the properties. The
 * parameterless constructor leaves the strings null and the id 0.
 */
namespace MelviRex.SyncProgress
{
    public class ExecutingSync
    {
        private int _integrationID;
        private string _integrationName;
        /// <summary>
        /// The CompanyName property reads and writes this field.
        /// </summary>
        private string _integrationCompany;
        private string _url;

        public ExecutingSync() { }
        public ExecutingSync(int integrationID, string integrationName, string companyName, string url)
        {
            _integrationID = integrationID;
            _integrationName = integrationName;
            _integrationCompany = companyName;
            _url = url;
        }

        public int IntegrationID
        {
            get { return _integrationID; }
            set { _integrationID = value; }
        }

        public string IntegrationName
        {
            get { return _integrationName; }
            set { _integrationName = value; }
        }

        public string CompanyName
        {
            get { return _integrationCompany; }
            set { _integrationCompany = value; }
        }

        public string URL
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
