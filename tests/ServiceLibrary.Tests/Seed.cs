using System;
using System.IO;
using Sage.ObjectStore;

namespace ServiceLibrary.Tests
{
    /// <summary>Loads data/seed.xml into the ERP stand-in's tables (its own seed loader: one element per row, named after its table).</summary>
    internal static class Seed
    {
        public static void Load()
        {
            MemoryStore.Clear();
            MemoryStoreSeed.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "seed.xml"));
        }
    }
}
