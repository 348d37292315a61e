/*
 * Exposes an event raised for renamed items, carrying SSASTermRenamedEventArgs.
 */
using System;
using Sage.BI.Server;

namespace Sage.BI.RenamingService
{
   
    public interface IRenameBase
    {
        event EventHandler<SSASTermRenamedEventArgs> ItemRenamed;
    }
}
