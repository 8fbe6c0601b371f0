using System;
using System.IO;

namespace Shopee.Tests
{
    /// <summary>
    /// Gives each test a new, empty database created by the program's own start step.
    /// </summary>
    public abstract class Db
    {
        protected readonly string Folder;

        protected Db()
        {
            Folder = Path.Combine(Path.GetTempPath(), "shopee-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder + Path.DirectorySeparatorChar);
            Program.CreateSchema();
        }
    }
}
