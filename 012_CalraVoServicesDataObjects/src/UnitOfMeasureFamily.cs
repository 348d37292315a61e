/*
 * Overrides only ConfigurationFileName, pointing the CyraliaDataWrapper base at its own
 * configuration file; every other behaviour comes from the base class.
 */
using MideRio.Integration.CRM;
using MideRio.Stock;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{    
    public class UnitOfMeasureFamily : CyraliaDataWrapper
    {
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.UOMFamily.xml";

        protected override string ConfigurationFileName { get { return CONFIGURATIONFILENAME; } }
    }
}
