using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JALDETRO.Tests
{
    // Points the application-data folder (Mono: XDG_CONFIG_HOME) at a fresh temporary folder.
    static class TestEnv
    {
        public static string FreshAppData()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jaldetro-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            return dir;
        }

        public static string SettingsFolder =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                         Common.SHINKOLORBEVIO_FOLDER, Common.JALDETRO_Vxx_FOLDER);
    }
}
