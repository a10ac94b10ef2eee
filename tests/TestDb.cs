using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scales_Cloud.Tests
{
    // Every test shares the one database file beside the program; Reset starts it anew from the schema.
    static class TestDb
    {
        public static void Reset()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scales_Cloud.db");
            if (File.Exists(file))
                File.Delete(file);
        }
    }
}
