/*
 * A message-only exception that the registry lookup throws when a key's value is blank.
 */
using System;

namespace CalraVo.Services.Framework
{
    public class RegistryKeyEmptyException : Exception
    {
        public RegistryKeyEmptyException(string message) : base(message) { }
    }
}
