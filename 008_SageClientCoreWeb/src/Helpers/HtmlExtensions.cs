using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Sage.Client.Core.Web.Authorization;

namespace Sage.Client.Core.Web.Helpers
{
  public static class HtmlExtensions
  {
    private const string ActionLinkClass = "actionheader";

    #region Standard HTML helpers.

    /// <summary>
    /// Exception Message
    /// </summary>
    public static MvcHtmlString ExceptionMessage(this HtmlHelper helper, HandleErrorInfo info)
    {
      StringBuilder sb = new StringBuilder();
      if (null != info)
      {
        Exception exception = info.Exception;
        // Walks to the innermost exception so only the root message is shown.
        Exception innerException = exception.InnerException;

        while (null != innerException)
        {
          exception = innerException;
          innerException = exception.InnerException;
        }

        sb.AppendLine(HttpUtility.HtmlEncode(exception.Message));
      }

      return MvcHtmlString.Create(sb.ToString());
    }

    public static MvcHtmlString RenderLink(this HtmlHelper htmlHelper, string action, string controller,
      string formId, string gridId, string identityColumn, bool isMultiSelect, string text, bool showInNewWindow = false)
    {
      // Unauthorised users get an empty string rather than a disabled link.
      if (AuthorizationManager.CheckForAccess(controller, action))
      {
        // Create the link tag.
        TagBuilder tag = new TagBuilder("a");
        tag.AddCssClass(HtmlExtensions.ActionLinkClass);

        // Build the href for the action link to be clicked.
        UrlHelper urlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext);
        string actionUrl = urlHelper.Action(action, controller);

        // Build the href for the javascript link which will execute the action link.
        string value = string.Format("javascript:actionLink_Click($('#{0}'), '{1}', $('#{2}'), '{3}', {4}, {5});",
          formId, actionUrl, gridId, identityColumn, isMultiSelect.ToString().ToLower(), showInNewWindow.ToString().ToLower());
        tag.MergeAttribute("href", value);

        // Build the display text for the link.
        tag.SetInnerText(text);

        // Return the built link.
        return MvcHtmlString.Create(tag.ToString());
      }

      return MvcHtmlString.Empty;
    }

    #region "Render Link Explorer Bar"

    /// <summary>
    /// Renders a simple link for use within the Explorer Bar.
    /// </summary>
    /// <param name="htmlHelper"></param>
    /// <param name="action"></param>
    /// <param name="controller"></param>
    /// <param name="text"></param>
    /// <param name="htmlAttributes"></param>
    /// <returns></returns>
    public static MvcHtmlString RenderLink(this HtmlHelper htmlHelper, string action, string controller, string text, object htmlAttributes)
    {
      return RenderLink(htmlHelper, action, controller, text, new RouteValueDictionary(htmlAttributes));
    }

    /// <summary>
    /// Renders a simple link for use within the Explorer Bar.
    /// </summary>
    /// <param name="htmlHelper"></param>
    /// <param name="action"></param>
    /// <param name="controller"></param>
    /// <param name="text"></param>
    /// <returns></returns>
    public static MvcHtmlString RenderLink(this HtmlHelper htmlHelper, string action, string controller, string text)
    {
      return RenderLink(htmlHelper, action, controller, text, (System.Collections.Generic.IDictionary<string, object>)null);
    }

    /// <summary>
    /// Renders a simple link for use within the Explorer Bar.
    /// </summary>
    /// <param name="htmlHelper"></param>
    /// <param name="action"></param>
    /// <param name="controller"></param>
    /// <param name="text"></param>
    /// <param name="htmlAttributes"></param>
    /// <returns></returns>
    public static MvcHtmlString RenderLink(this HtmlHelper htmlHelper, string action, string controller, string text, System.Collections.Generic.IDictionary<string, object> htmlAttributes)
    {
      // Renders nothing when the current user has no access to this controller and action.
      if (AuthorizationManager.CheckForAccess(controller, action))
      {
        // Create the link tag.
        TagBuilder tag = new TagBuilder("a");
        tag.AddCssClass(HtmlExtensions.ActionLinkClass);

        // Build the href for the action link to be clicked.
        UrlHelper urlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext);
        string actionUrl = urlHelper.Action(action, controller);
        tag.MergeAttribute("href", actionUrl);

        // Add in explicit HTML attributes for the anchor element.
        tag.MergeAttributes(htmlAttributes, true);

        // Build the display text for the link.
        tag.SetInnerText(text);

        // Return the built link.
        return MvcHtmlString.Create(tag.ToString());
      }

      return MvcHtmlString.Empty;
    }

    #endregion

    #endregion
  }
}
