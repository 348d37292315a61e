using System;
using System.Web.Mvc;

namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// This interface is used by those that want to plugin custom model binders.
    /// </summary>
    public interface ICustomModelBinder : IModelBinder
    {
        /// <summary>
        /// Registers the binder with the binder dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary to register in.</param>
        void RegisterBinder(ModelBinderDictionary dictionary);

        /// <summary>
        /// Gets the type of the binder.
        /// </summary>
        /// <value>The binding type.</value>
        Type BindingType { get; }
    }
}
