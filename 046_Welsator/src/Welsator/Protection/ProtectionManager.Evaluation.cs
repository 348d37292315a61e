using System.Collections.Generic;
using Welsator.Infrastructure.Protection;

namespace Welsator.Protection
{
    public partial class ProtectionManager
    {
        /// <summary>
        /// One step of the edition chain: checks out the edition's feature (with the Visualiser feature for
        /// that file type) under the licence string asked for, and records the FlexNet code in result, whose
        /// Continue then decides whether RunCheckout tries the next edition. A licence found on the first
        /// check becomes the licence string later checks ask for.
        /// </summary>
        private void FindEvaluation(SystemType systemType, FileType fileType, ref string cachedPrimaryLicenseString, bool firstCheck, CheckoutResult result)
        {
            List<string> names = new List<string>();
            names.Add(FeatureNames.GetFeatureName(systemType));
            if (fileType == FileType.Visualiser)
            {
                names.Add(FeatureNames.GetFeatureName(fileType));
            }

            string serial = cachedPrimaryLicenseString ?? string.Empty;
            result.LastResult = CheckSerial(CreateFeatures(names), serial);

            if (result.LastResult == 0)
            {
                result.LicenseName = FeatureNames.GetLogFeatureName(fileType) + FeatureNames.GetLogFeatureName(systemType);
                if (firstCheck)
                {
                    cachedPrimaryLicenseString = SerialNumber;
                }
                result.AddLogMessage(string.Format("Found {0} license", result.LicenseName));
            }
            else
            {
                result.AddLogMessage(string.Format("Checkout failed with error {0}: {1}", result.LastResult, GetErrorMessage(result.LastResult)));
            }
        }
    }
}
