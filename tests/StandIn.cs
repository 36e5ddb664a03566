/*
 * Runs a python3 script from Root's stubs folder as a child server and blocks in the constructor
 * until the script prints a line starting with "Listening". Each subclass fixes the script and the
 * arguments: a port, and for some a user, a password and an output folder. A subclass's static
 * Folder is a fresh temporary directory, created once when that type is first used, so tests can
 * read what the server stored there. Dispose kills the process and waits for it to exit.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Backend.Tests
{
    /// <summary>A stand-in server of stubs/ (Debian's python3), started on 127.0.0.1 for a test class.</summary>
    public class StandIn : IDisposable
    {
        private readonly Process process;

        public StandIn(string script, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3", "\"" + Path.Combine(SiteFixture.Root, "stubs", script) + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            // This is the same readiness handshake as in SiteFixture: the constructor returns only
            // once the server has announced itself.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("Listening"))
                throw new InvalidOperationException(script + " did not start: " + line);
        }

        public static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so every call makes a distinct
            // folder under <temp>/backend-tests; the trailing "/" is passed to the script as part
            // of the path.
            string folder = Path.Combine(Path.GetTempPath(), "backend-tests", Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(folder);
            return folder;
        }

        public virtual void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    public class EBoksStandIn : StandIn
    {
        public const string BaseUri = "http://127.0.0.1:8081/";
        /// <summary>
        /// Static initialization runs before the base constructor builds its arguments, giving for
        /// example "8081 &lt;temp&gt;/backend-tests/&lt;guid&gt;/".
        /// </summary>
        public static readonly string Folder = NewFolder();

        public EBoksStandIn() : base("eboks/eboks_server.py", "8081 " + Folder)
        {
        }
    }

    public class NgDPStandIn : StandIn
    {
        public const string BaseUri = "http://127.0.0.1:8082";
        public const string ApiKey = "test-api-key";

        public NgDPStandIn() : base("ngdp/ngdp_server.py", "8082 " + ApiKey)
        {
        }
    }

    public class EfiGatewayStandIn : StandIn
    {
        public const string Port = "2121";
        public const string User = "efi";
        public const string Password = "efi-secret";
        public static readonly string Folder = NewFolder();

        /// <summary>
        /// The arguments are joined with single spaces and not quoted, so no value may contain a
        /// space.
        /// </summary>
        public EfiGatewayStandIn() : base("efi/efi_ftp_gateway.py", Port + " " + User + " " + Password + " " + Folder)
        {
        }
    }

    public class OedupStandIn : StandIn
    {
        public const string Url = "http://127.0.0.1:8083/OdupService.asmx";
        public const string User = "cis";
        public const string Password = "cis-secret";
        public static readonly string Folder = NewFolder();

        public OedupStandIn() : base("oedup/oedup_server.py", "8083 " + User + " " + Password + " " + Folder)
        {
        }
    }

    public class TsioStandIn : StandIn
    {
        public static readonly string Folder = NewFolder();

        public TsioStandIn() : base("tsio/tsio_server.py", "8084 " + Folder)
        {
        }
    }
}
