/*
 * Starts the script as a child process for one test class and reads its address from the first
 * line it prints on standard output. It collects its standard error lines into a log that can be
 * read while the process runs, and Dispose stops it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Tests.VelnoTia
{
    /// <summary>
    /// Runs stubs/LicenseServer/license_server.py (the refusing licence service) on a free port of
    /// 127.0.0.1 for the tests of a class, and keeps the lines it logs.
    /// </summary>
    public sealed class LicenceServerStandIn : IDisposable
    {
        private readonly Process _process;
        private readonly List<string> _log = new List<string>();

        public LicenceServerStandIn()
        {
            var script = Path.Combine(RepositoryRoot, "stubs", "LicenseServer", "license_server.py");
            _process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --port 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Runs on a background thread, so the same lock as the Log getter guards the list;
            // null data marks the end of the stream.
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.Add(e.Data); };
            _process.BeginErrorReadLine();
            // Blocks until the first line appears and takes the text after its last space as the
            // host and port; no output leaves it empty.
            var first = _process.StandardOutput.ReadLine() ?? "";
            Url = "http://" + first.Substring(first.LastIndexOf(' ') + 1) + "/ls/LicenseService.asmx";
        }

        public string Url { get; }

        public string Log
        {
            get { lock (_log) return string.Join("\n", _log); }
        }

        public static string RepositoryRoot
        {
            get
            {
                var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(LicenceServerStandIn).Assembly.Location));
                // Climbs from the test assembly's folder until a parent holds the stub folder, and
                // throws once past the drive root.
                while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "stubs", "LicenseServer")))
                    dir = dir.Parent;
                return dir?.FullName ?? throw new DirectoryNotFoundException("stubs/LicenseServer");
            }
        }

        public void Dispose()
        {
            // Kills the process only if it is still running, then waits so the handle is released
            // after it has ended.
            if (!_process.HasExited)
                _process.Kill();
            _process.WaitForExit();
            _process.Dispose();
        }
    }
}
