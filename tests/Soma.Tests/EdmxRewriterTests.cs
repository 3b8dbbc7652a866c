/*
 * Tests the EDMX rewriter by running Soma.EdmxRewriter.dll under dotnet as a child process on a
 * temporary EDMX file, then checking its exit code, its standard output and the file afterwards.
 * Each test writes the file from the Edmx template, filling {0} with a Provider attribute or with
 * nothing; xUnit makes a new instance for each test, so each test gets its own GUID-named path,
 * which Dispose deletes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Soma.Tests
{
    /// <summary>
    /// J1: the EDMX rewriter, run as a process the way a user runs it.
    /// </summary>
    public class EdmxRewriterTests : IDisposable
    {
        /// <summary>
        /// The {0} slot sits inside the SSDL Schema tag, so a test can put a Provider attribute
        /// there or leave it out.
        /// </summary>
        const string Edmx = @"<?xml version=""1.0"" encoding=""utf-8""?>
<edmx:Edmx Version=""2.0"" xmlns:edmx=""http://schemas.microsoft.com/ado/2008/10/edmx"">
  <edmx:Runtime>
    <edmx:StorageModels>
      <Schema Namespace=""Shop.Store"" {0} xmlns=""http://schemas.microsoft.com/ado/2009/02/edm/ssdl"" />
    </edmx:StorageModels>
  </edmx:Runtime>
</edmx:Edmx>";

        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".edmx");

        public void Dispose()
        {
            File.Delete(_path);
        }

        private static (int ExitCode, string Output) Run(params string[] args)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Soma.EdmxRewriter.dll"));
            foreach (var arg in args)
            {
                start.ArgumentList.Add(arg);
            }
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEnd();
                // Standard error is read to its end and discarded; only the exit code and standard
                // output are returned.
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output);
            }
        }

        /// <summary>
        /// With no provider argument the rewriter is expected to write Soma.Data.SqlClient; a
        /// second argument names the provider to write instead.
        /// </summary>
        [Theory]
        [InlineData(new string[0], "Soma.Data.SqlClient")]
        [InlineData(new[] { "Other.Provider" }, "Other.Provider")]
        public void J1_RewritesTheProvider(string[] provider, string expected)
        {
            File.WriteAllText(_path, string.Format(Edmx, @"Provider=""System.Data.SqlClient"""));

            // The arguments are the path alone, or the path followed by Other.Provider.
            var result = Run(new[] { _path }.Concat(provider).ToArray());

            Assert.Equal(0, result.ExitCode);
            Assert.Contains("Edmx changed.", result.Output);
            Assert.Contains(@"Provider=""" + expected + @"""", File.ReadAllText(_path));
        }

        [Fact]
        public void LeavesAFileThatHoldsTheProviderUntouched()
        {
            // The file already names the default provider, so the rewriter must report no change
            // and leave every byte as it was.
            File.WriteAllText(_path, string.Format(Edmx, @"Provider=""Soma.Data.SqlClient"""));
            var before = File.ReadAllBytes(_path);

            var result = Run(_path);

            Assert.Equal(0, result.ExitCode);
            Assert.Contains("Edmx not changed.", result.Output);
            Assert.Equal(before, File.ReadAllBytes(_path));
        }

        [Fact]
        public void FailsWithoutPathSchemaNodeOrProviderAttribute()
        {
            // Running without any arguments at all must give a non-zero exit code.
            Assert.NotEqual(0, Run().ExitCode);

            // Renaming StorageModels to ConceptualModels leaves no SSDL Schema where the rewriter
            // looks, so the run must fail.
            File.WriteAllText(_path, string.Format(Edmx, "").Replace("edmx:StorageModels", "edmx:ConceptualModels"));
            Assert.NotEqual(0, Run(_path).ExitCode);

            // Here the Schema exists but has no Provider attribute; the run must fail and must
            // leave the file byte for byte unchanged.
            File.WriteAllText(_path, string.Format(Edmx, ""));
            var before = File.ReadAllBytes(_path);
            Assert.NotEqual(0, Run(_path).ExitCode);
            Assert.Equal(before, File.ReadAllBytes(_path));
        }
    }
}
