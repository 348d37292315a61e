/*
 * Builds small HTML fragments that views place around form fields: hint text, context help,
 * required-field markers, a required-fields summary and a label. Public overloads take a field
 * name or a lambda expression, resolve ModelMetadata from the view data, and pass it to internal
 * or private helpers. Those helpers read DataEntryHintAttribute and ContextHelpAttribute values
 * from metadata.AdditionalValues, or IsRequired, and build spans with TagBuilder. When there is
 * nothing to show, most helpers return MvcHtmlString.Empty; context help instead emits a spacer so
 * columns stay aligned. A further helper renders a child action in place as an injected panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Core.Web.Resources;
using Sage.Client.Core.Web.Utilities;

namespace Sage.Client.Core.Web.Helpers
{
    public static partial class FormExtensions
    {
        /// <summary>
        /// These class names and default texts go into the generated markup. AddCssClass adds them
        /// to any class that the caller's htmlAttributes already set, rather than replacing it.
        /// </summary>
        public static readonly string HintCssClassName = "hint";
        public static readonly string HelpCssClassName = "help";
        public static readonly string EmptyHelpCssClassName = "emptyhelp";
        public static readonly string RequiredInputCssClassName = "required-input";
        public static readonly string DefaultRequiredInputMarkerText = "*";
        public static readonly string RequiredInputSummaryCssClassName = "required-input-summary";
        public static readonly string DefaultRequiredInputSummaryText = "Fields marked with a * are mandatory";
        public static readonly string RequiredInputMarkerHint = "This is a required field";

        /// <summary>
        /// Hint text is given directly here, not taken from metadata. Null or empty text produces
        /// no markup, and SetInnerText HTML-encodes the text.
        /// </summary>
        public static MvcHtmlString HintText(this HtmlHelper htmlHelper, string hintText)
        {
            if (string.IsNullOrEmpty(hintText))
            {
                return MvcHtmlString.Empty;
            }
            var tag = new TagBuilder("span");
            tag.AddCssClass(HintCssClassName);
            tag.SetInnerText(hintText);
            return MvcHtmlString.Create(tag.ToString());
        }

        public static MvcHtmlString DataEntryHint(this HtmlHelper htmlHelper, string name)
        {
            // FromStringExpression resolves a dotted name such as "Customer.Name" against the
            // current ViewData model to find the property's metadata.
            ModelMetadata metadata = ModelMetadata.FromStringExpression(name, htmlHelper.ViewContext.ViewData);

            return DataEntryHintHelper(htmlHelper, metadata, null);
        }

        public static MvcHtmlString DataEntryHintFor<TModel, TValue>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TValue>> expression)
        {
            // The cast to the dictionary type is needed to pick the dictionary overload; a bare
            // null would be ambiguous with the object overload.
            return DataEntryHintFor(htmlHelper, expression, (IDictionary<string, object>)null);
        }

        public static MvcHtmlString DataEntryHintFor<TModel, TValue>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TValue>> expression, object htmlAttributes)
        {
            // Anonymous-object attributes, such as new { id = "x" }, become a RouteValueDictionary
            // of name and value pairs.
            return DataEntryHintFor(htmlHelper, expression, new System.Web.Routing.RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Called with the metadata that the public overloads resolve. If the attribute gives no
        /// hint, it returns Empty, so no empty span appears in the page.
        /// </summary>
        internal static MvcHtmlString DataEntryHintHelper(HtmlHelper htmlHelper, ModelMetadata metadata, IDictionary<string, object> htmlAttributes)
        {
            string hintText = HintTextHelper(metadata);
            if (string.IsNullOrEmpty(hintText))
            {
                return MvcHtmlString.Empty;
            }

            TagBuilder tag = new TagBuilder("span");
            // With replaceExisting true, the caller's attributes are applied first; the hint class
            // is then added on top of any class they set.
            tag.MergeAttributes(htmlAttributes, true);
            tag.AddCssClass(HintCssClassName);
            tag.SetInnerText(hintText);

            return MvcHtmlString.Create(tag.ToString());
        }

        /// <summary>
        /// Returns an empty string when the metadata has no hint entry. If the entry is not a
        /// string, `as` gives null; callers handle both cases with IsNullOrEmpty.
        /// </summary>
        internal static string HintTextHelper(ModelMetadata metadata)
        {
            string hintText = string.Empty;
            if (metadata.AdditionalValues.ContainsKey(DataEntryHintAttribute.Key))
                hintText = metadata.AdditionalValues[DataEntryHintAttribute.Key] as string;
            return hintText;
        }


        public static void InjectedContentPanel(this HtmlHelper htmlHelper, string action, string panelName)
        {
            // The null controller makes RenderAction resolve the action against the current
            // route's controller.
            InjectedContentPanel(htmlHelper, action, null, panelName);
        }

        public static void InjectedContentPanel(this HtmlHelper htmlHelper, string action, string controller, string panelName)
        {
            try
            {
                // RenderAction writes the child action's output straight into the response instead
                // of returning it. The route values give the action a panelName and an empty
                // targetControl.
                ChildActionExtensions.RenderAction(htmlHelper, action, controller, new {panelName = panelName, targetControl = string.Empty});
            }
            catch (Exception)
            {
                // swallow the exception here 
            }
        }
            
        /// <summary>
        /// Displays context help based on the ContextHelpAttribute. Draws a blank space if no help is specified.
        /// </summary>        
        public static MvcHtmlString ContextHelp(this HtmlHelper htmlHelper, string name)
        {
            ModelMetadata metadata = ModelMetadata.FromStringExpression(name, htmlHelper.ViewContext.ViewData);

            return ContextHelpHelper(htmlHelper, metadata, null);
        }

        /// <summary>
        /// Displays context help based on the ContextHelpAttribute. Draws a blank space if no help is specified.
        /// </summary>
        public static MvcHtmlString ContextHelpFor<TModel, TValue>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TValue>> expression)
        {
            return ContextHelpFor(htmlHelper, expression, (IDictionary<string, object>)null);
        }

        /// <summary>
        /// Displays context help based on the ContextHelpAttribute. Draws a blank space if no help is specified.
        /// </summary>
        public static MvcHtmlString ContextHelpFor<TModel, TValue>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TValue>> expression, object htmlAttributes)
        {
            return ContextHelpFor(htmlHelper, expression, new System.Web.Routing.RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// The htmlAttributes parameter is not applied to either span built here.
        /// </summary>
        internal static MvcHtmlString ContextHelpHelper(HtmlHelper htmlHelper, ModelMetadata metadata, IDictionary<string, object> htmlAttributes)
        {
            var helpText = string.Empty;
            if (metadata.AdditionalValues.ContainsKey(ContextHelpAttribute.Key))
                helpText = metadata.AdditionalValues[ContextHelpAttribute.Key] as string;

            if (string.IsNullOrEmpty(helpText))
            {
                // Four non-breaking spaces keep the same width as the help layout, so a field
                // without help still lines up with one that has it.
                var emptyTag = new TagBuilder("span") { InnerHtml = "&nbsp;&nbsp;&nbsp;&nbsp;" };
                emptyTag.AddCssClass(EmptyHelpCssClassName);
                return MvcHtmlString.Create(emptyTag.ToString());
            }

            // The help text is encoded before it goes into InnerHtml, which does not encode. For
            // example, help "a<b" becomes an inner span holding "a&lt;b".
            var encodedHelp = new TagBuilder("span") { InnerHtml = HttpUtility.HtmlEncode(helpText) };

            // The outer span with class "help" holds four non-breaking spaces followed by the
            // inner span.
            var helpTag = new TagBuilder("span") { InnerHtml = string.Format("&nbsp;&nbsp;&nbsp;&nbsp;{0}", encodedHelp.ToString()) };
            helpTag.AddCssClass(HelpCssClassName);
            return MvcHtmlString.Create(helpTag.ToString());
        }

        public static MvcHtmlString RequiredInputHint(this HtmlHelper htmlHelper, string name)
        {
            // Passing a null marker makes the helper fall back to DefaultRequiredInputMarkerText.
            ModelMetadata metadata = ModelMetadata.FromStringExpression(name, htmlHelper.ViewContext.ViewData);

            return RequiredInputHintHelper(htmlHelper, metadata, null, null);
        }

        public static MvcHtmlString RequiredInputHintFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            // This forwards to the four-argument overload with both extra arguments null.
            return RequiredInputHintFor(htmlHelper, expression, null, null);
        }

        public static MvcHtmlString RequiredInputHintFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression, object htmlAttributes)
        {
            return RequiredInputHintFor(htmlHelper, expression, null, htmlAttributes);
        }

        private static MvcHtmlString RequiredInputHintHelper(this HtmlHelper htmlHelper, ModelMetadata modelMetadata, string requiredMarker, IDictionary<string, object> htmlAttributes)
        {
            // Null metadata and optional fields both produce no markup, so views can call this for
            // every field.
            if (modelMetadata == null || !modelMetadata.IsRequired)
            {
                return MvcHtmlString.Empty;
            }
            var tag = new TagBuilder("span");
            // The title is set before the caller's attributes are merged. MergeAttributes without
            // replace keeps existing keys, so a caller-supplied title is ignored.
            tag.MergeAttribute("title", RequiredInputMarkerHint);
            tag.MergeAttributes(htmlAttributes);
            tag.AddCssClass(RequiredInputCssClassName);
            if (string.IsNullOrEmpty(requiredMarker))
            {
                tag.SetInnerText(DefaultRequiredInputMarkerText);
            }
            else
            {
                tag.SetInnerText(requiredMarker);
            }
            return MvcHtmlString.Create(tag.ToString());
        }


        public static MvcHtmlString RequiredInputHintSummary(this HtmlHelper htmlHelper)
        {
            // Both nulls resolve to the string-and-object overload; RouteValueDictionary built
            // from a null object is empty.
            return RequiredInputHintSummary(htmlHelper, null, null);
        }

        public static MvcHtmlString RequiredInputHintSummary(this HtmlHelper htmlHelper, string requiredSummaryText)
        {
            return RequiredInputHintSummary(htmlHelper, requiredSummaryText, null);
        }

        public static MvcHtmlString RequiredInputHintSummary(this HtmlHelper htmlHelper, object htmlAttributes)
        {
            return RequiredInputHintSummary(htmlHelper, null, htmlAttributes);
        }


        public static MvcHtmlString RequiredInputHintSummary(this HtmlHelper htmlHelper, string requiredSummaryText, object htmlAttributes)
        {
            return RequiredInputHintSummaryHelper(htmlHelper, requiredSummaryText, new System.Web.Routing.RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Unlike the required-input hint, the summary is emitted unconditionally, whether or not
        /// the form has any required fields.
        /// </summary>
        private static MvcHtmlString RequiredInputHintSummaryHelper(this HtmlHelper htmlHelper, string requiredSummaryText, IDictionary<string, object> htmlAttributes)
        {
            var tag = new TagBuilder("span");
            tag.MergeAttributes(htmlAttributes);
            tag.AddCssClass(RequiredInputSummaryCssClassName);
            if (string.IsNullOrEmpty(requiredSummaryText))
            {
                tag.SetInnerText(DefaultRequiredInputSummaryText);
            }
            else
            {
                tag.SetInnerText(requiredSummaryText);
            }
            return MvcHtmlString.Create(tag.ToString());
        }

        private static MvcHtmlString RequiredInputLabelHelper(this HtmlHelper htmlHelper, ModelMetadata modelMetadata, string htmlFieldName, string requiredMarker)
        {
            // Label text comes from the display name, then the property name, then the last
            // segment of the field name. For example, "Customer.Address.City" gives "City"; if all
            // are empty, no label is rendered.
            string labelText = modelMetadata.DisplayName ?? modelMetadata.PropertyName ?? htmlFieldName.Split('.').Last();
            if (string.IsNullOrEmpty(labelText))
            {
                return MvcHtmlString.Empty;
            }

            var tag = new TagBuilder("label");
            // GetFullHtmlFieldId applies the current template prefix, so "for" matches the id
            // generated for the input inside nested editor templates.
            tag.Attributes.Add("for", htmlHelper.ViewContext.ViewData.TemplateInfo.GetFullHtmlFieldId(htmlFieldName));

            if (modelMetadata.IsRequired)
            {
                // The marker is encoded here because it goes into InnerHtml, not SetInnerText.
                var spanTag = new TagBuilder("span") { InnerHtml = HttpUtility.HtmlEncode(string.IsNullOrEmpty(requiredMarker) ? DefaultRequiredInputMarkerText : requiredMarker) };
                spanTag.MergeAttribute("title", string.Format("'{0}' is a required field", labelText));
                spanTag.AddCssClass(RequiredInputCssClassName);
                // The marker span comes before the text, e.g. a "*" span with title "'City' is a
                // required field", followed by "City".
                tag.InnerHtml = string.Format("{0}{1}", spanTag.ToString(), labelText);
            }
            else
            {
                tag.SetInnerText(labelText);
            }

            return MvcHtmlString.Create(tag.ToString());
        }
    }
}
