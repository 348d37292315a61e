// Stand-in for the ERP host API namespace MideRio.Security: the signed-in user.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Security
{
    public partial class LoginCoordinator
    {
        public static LoginCoordinator ActiveUserLogin { get; } = new LoginCoordinator();
        public long UserLoginID { get; set; } = 1;
    }
}
