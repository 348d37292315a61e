namespace GarraVo.ModelBinders
{
    using System.ComponentModel.Composition;
    using System.Web.Mvc;
    using Sage.Client.Core.Authentication;
    using Sage.Client.Core.Web.Contracts;

    /// <summary>
    /// Binding class for ForgottenPasswordToken objects.
    /// </summary>
    [Export(typeof(ICustomModelBinder))]
    public class ForgottenPasswordTokenModelBinder : ICustomModelBinder
    {
        /// <summary>
        /// Gets the type that this binder binds.
        /// </summary>
        public System.Type BindingType
        {
            get
            {
                return typeof(ForgottenPasswordToken);
            }
        }

        /// <summary>
        /// Returns the ForgottenPasswordToken deserialized from the incoming query string.
        /// </summary>
        /// <param name="controllerContext">The context within which the controller processes requests.</param>
        /// <param name="bindingContext">Encapsulates information about the current HTTP request.</param>
        /// <returns>The deserialized ForgottenPasswordToken</returns>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            // Both values come from the query string, not the form, whatever the binding context
            // holds.
            string user = controllerContext.HttpContext.Request.QueryString["id"];
            string code = controllerContext.HttpContext.Request.QueryString["code"];

            int userId = 0;

            if (!string.IsNullOrEmpty(user))
            {
                // A missing, non-numeric or out-of-range id leaves userId at 0; code may be null
                // when absent.
                int.TryParse(user, out userId);
            }

            var model = new ForgottenPasswordToken(userId, code);

            return model;
        }

        /// <summary>
        /// Registers this binder against a given dictionary of binders.
        /// </summary>
        /// <param name="dictionary">The dictionary to add the binders to.</param>
        public void RegisterBinder(ModelBinderDictionary dictionary)
        {
            // Add throws if a binder for this type is already in the dictionary, so only one
            // binder per type can be registered.
            dictionary.Add(this.BindingType, this);
        }
    }
}
