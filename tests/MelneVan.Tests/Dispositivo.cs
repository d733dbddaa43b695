using System;
using System.IO;
using Device;
using Xunit;

// The stand-in's UI thread, window stack and the app's static settings are process-wide: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelneVan.Tests
{
    /// <summary>A device on a data folder of its own, driven the way `dotnet run --project stubs/device` is.</summary>
    public sealed class Dispositivo : IDisposable
    {
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "melnevan-test-" + Guid.NewGuid().ToString("N"));
        public readonly DeviceShell Shell = new DeviceShell();

        public string Boot() => Shell.Boot(DataDir, "a1b2c3d4e5f60718");

        public string Run(string commands) => Shell.RunAll(commands);

        public string DbPath => Path.Combine(DataDir, "MelneVan.db3");

        public void Dispose()
        {
            Android.Host.Windows.Reset();
        }
    }
}
