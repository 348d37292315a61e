/*
 * Behaves exactly like DataAnnotationsModelMetadataProvider, because it adds no overrides.
 */
using System.Web;
using System.Web.Mvc;

namespace Sage.Client.Core.Web.MetadataProviders
{
  public class CustomMetadataProvider : DataAnnotationsModelMetadataProvider
  {
    #region Constructors

    public CustomMetadataProvider()
    {
    }

    #endregion
  }
}
