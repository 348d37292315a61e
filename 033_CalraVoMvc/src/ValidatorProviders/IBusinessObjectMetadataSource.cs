using System.Web.Mvc;

namespace CalraVo.Mvc.ValidatorProviders
{
    /// <summary>
    /// Provides business object information for data binding and validation purposes.
    /// </summary>
    public interface IBusinessObjectMetadataSource
    {
        /// <summary>
        /// Finds the BO metadata.
        /// </summary>
        /// <param name="model">The model for which the metadata will be populated.</param>
        /// <returns>
        /// A populated <see cref="BusinessObjectMetadata"/> instance.
        /// </returns>
        BusinessObjectMetadata FindBOMetadata(ModelMetadata model);
    }
}
