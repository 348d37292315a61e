using System.Collections.Generic;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Interface to be implemented by any Initiating Business Objects
    /// </summary>
    public interface IInitiateDataView
    {
        /// <summary>
        /// This will be the Factory Method for creating new instances of the Data Views
        /// </summary>
        /// <returns>IDataView.</returns>
        IDataView CreateDataView(string name);

        /// <summary>
        /// This method will be called in order to determine what XML Schemas to serve up via the SData channel
        /// </summary>
        /// <returns>A list of Strings containing the class names of the supported data views.</returns>
        List<string> GetDataViewList();
    }
}
