/*
 * A message-only exception that the registry lookup throws when the key path cannot be opened
 * under the local machine hive.
 */
using System;

namespace CalraVo.Services.Framework
{
    public class RegistryKeyNotFoundException : Exception
    {
        public RegistryKeyNotFoundException(string message) : base(message) { }
    }
}
