using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace CE99.Tests
{
    /// <summary>
    /// Runs the radio stand-in (bin/ce99radio) on ./COM9 in a scratch folder, which is the current
    /// directory while it lives, as the editor's working directory is. Dispose ends the process.
    /// The test host needs bin/libptyioctl.so preloaded (tests/serial.runsettings) to open it.
    /// </summary>
    internal sealed class RadioStandIn : IDisposable
    {
        public const int PORT = 9;

        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ce99radio_" + Guid.NewGuid().ToString("N"));
        private readonly string m_strOldDir = Directory.GetCurrentDirectory();
        private readonly Process m_process;

        public RadioStandIn(CERomData a_image, params string[] a_options)
        {
            Directory.CreateDirectory(Dir);
            a_image.WriteFile(ImagePath);
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(RepoDir(), "bin", "ce99radio"),
                string.Join(" ", a_options) + " COM" + PORT + " radio.c99")
            {
                WorkingDirectory = Dir,
                UseShellExecute = false,
            };
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            m_process = Process.Start(info);
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(Dir, "COM" + PORT)); i++) { Thread.Sleep(50); }
            Directory.SetCurrentDirectory(Dir);
        }

        public string ImagePath { get { return Path.Combine(Dir, "radio.c99"); } }

        /// <summary>The stand-in's memory as it saved it.</summary>
        public CERomData Image()
        {
            CERomData rom = new CERomData(0, 0, 774, 26, 323);
            rom.ReadFile(ImagePath);
            return rom;
        }

        private static string RepoDir()
        {
            string dir = Path.GetDirectoryName(typeof(RadioStandIn).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "CE99.sln"))) { dir = Path.GetDirectoryName(dir.TrimEnd('/')); }
            return dir;
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(m_strOldDir);
            if (!m_process.HasExited) { m_process.Kill(); }
            m_process.WaitForExit();
            m_process.Dispose();
            Directory.Delete(Dir, true);
        }
    }
}
