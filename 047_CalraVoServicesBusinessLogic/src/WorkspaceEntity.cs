using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// WorkspaceEntity class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class WorkspaceEntity : Entity
    {
        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "workspace";

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // The factory maps both "workspace" and "workspaces" to this class.
            get { return entityName; }
        }
    }
}
