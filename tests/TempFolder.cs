using System;
using System.IO;

// The tests share the program's static state (DataHub), so they run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LormeTec.Primero.Tests
{
    /// <summary>
    /// A fresh folder per test, set as the program's TempPath.
    /// </summary>
    public sealed class TempFolder : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "primero-" + Guid.NewGuid().ToString("N")) + System.IO.Path.DirectorySeparatorChar;

        public TempFolder()
        {
            Directory.CreateDirectory(Path);
            DataHub.AppSettings = new AppSettings { TempPath = Path };
        }

        public void Dispose()
        {
            Directory.Delete(Path, true);
        }
    }
}
