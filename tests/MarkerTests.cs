using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

namespace CLM20.Tests
{
    /// <summary>
    /// markit writes beside Application.ExecutablePath, so these run the built CLM20.exe under mono.
    /// </summary>
    public class MarkerTests : IDisposable
    {
        /// <summary>
        /// The copy of pet.xml in the output folder is the one the run changes. Each test puts it
        /// back.
        /// </summary>
        readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "markers", "pet.xml");
        readonly string original;

        public MarkerTests()
        {
            // xUnit builds a new instance for every test, so every test saves and restores the
            // file.
            original = File.ReadAllText(file);
        }

        public void Dispose()
        {
            File.WriteAllText(file, original);
        }

        static int Run(string args)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "CLM20.exe " + args);
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                // Standard output is drained before waiting, so a full pipe cannot stall the
                // child.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        string Marker(string city)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // A missing city makes SelectSingleNode return null, so this is only called for cities
            // in the file.
            return doc.SelectSingleNode("markers/" + city).InnerText;
        }

        [Fact]
        public void MarkerRecordsTheIdInTheCityElement()
        {
            Assert.Equal(0, Run("marker pet seattle 7001"));
            Assert.Equal("7001", Marker("seattle"));
            // The second id replaces the first rather than being added beside it.
            Assert.Equal(0, Run("marker pet seattle 7002"));
            Assert.Equal("7002", Marker("seattle"));
        }

        [Fact]
        public void CityMissingFromTheFileFailsAndLeavesItAlone()
        {
            Assert.Equal(1, Run("marker pet nowhere 7003"));
            Assert.Equal(original, File.ReadAllText(file));
        }
    }
}
