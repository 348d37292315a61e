using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;

namespace Sage.Client.Core.Web.Helpers
{
    /// <summary>
    /// The expression overloads that take their HTML attributes as a dictionary, which the other
    /// overloads end in.
    /// </summary>
    public static partial class FormExtensions
    {
        public static MvcHtmlString DataEntryHintFor<TModel, TValue>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TValue>> expression, IDictionary<string, object> htmlAttributes)
        {
            ModelMetadata metadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            return DataEntryHintHelper(htmlHelper, metadata, htmlAttributes);
        }

        public static MvcHtmlString ContextHelpFor<TModel, TValue>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TValue>> expression, IDictionary<string, object> htmlAttributes)
        {
            ModelMetadata metadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            return ContextHelpHelper(htmlHelper, metadata, htmlAttributes);
        }

        public static MvcHtmlString RequiredInputHintFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression, string requiredMarker, object htmlAttributes)
        {
            ModelMetadata metadata = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData);
            return RequiredInputHintHelper(htmlHelper, metadata, requiredMarker, new System.Web.Routing.RouteValueDictionary(htmlAttributes));
        }
    }
}
