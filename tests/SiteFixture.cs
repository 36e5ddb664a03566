/*
 * Starts the site's host under mono once for the "site" test collection, waits until it reports
 * that it is listening, and hands out WCF channels to its endpoints under a fixed local address.
 * Root is computed when the type is first used, and StandIn builds its script paths from it too.
 * Dispose kills the host and waits for it to exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Starts the site (001_dk) with the IIS stand-in, as the README's start command does, and makes
    /// WCF clients of its services.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        public const string BaseUrl = "http://127.0.0.1:8080/";
        /// <summary>
        /// FindRoot climbs from the test binaries' folder until a folder holds 001_dk/Web.config;
        /// if none does, Parent becomes null at the top and the next FullName throws.
        /// </summary>
        public static readonly string Root = FindRoot();
        private readonly Process host;

        public SiteFixture()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "001_dk", "bin", "IisHost.exe") + "\" \"" + Path.Combine(Root, "001_dk") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Root,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["LANG"] = "da_DK.UTF-8";
            host = Process.Start(start);
            // ReadLine blocks until the host writes its first line, so no test runs before the
            // server is up; end of output or any other first line fails the fixture.
            string line = host.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("Listening"))
                throw new InvalidOperationException("The host did not start: " + line);
        }

        public T Client<T>(string service)
        {
            // Raising MaxReceivedMessageSize above the WCF default of 65536 bytes keeps large
            // replies from being rejected.
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            return new ChannelFactory<T>(binding, new EndpointAddress(BaseUrl + service)).CreateChannel();
        }

        private static string FindRoot()
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "001_dk", "Web.config")))
                folder = folder.Parent;
            return folder.FullName;
        }

        public void Dispose()
        {
            host.Kill();
            host.WaitForExit();
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
