/*
 * Runs the ActiveXRegressionTest program's Main in this process through Programs.Run and checks
 * what it prints. It covers the usage line, the end marker, an unknown test name, each of the 19
 * numbered tests finishing with "result = 0", and one test failing once its drawing is replaced.
 * Each run that may write files gets a fresh copy of the bug folders, so the folders in the build
 * tree keep their original contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ActiveXRegressionTestTests
    {
        /// <summary>
        /// Has no trailing separator, which CopyOfBugs relies on when it cuts Bugs.Length + 1
        /// characters off each file path.
        /// </summary>
        static readonly string Bugs = Path.GetFullPath(Path.Combine(Programs.BinDir, "..", "..", "..", "ActiveXRegressionTest"));

        /// <summary>
        /// Yields the rows {1} to {19}, one theory case per numbered test.
        /// </summary>
        public static IEnumerable<object[]> TestNumbers = Enumerable.Range(1, 19).Select(n => new object[] { n });

        static string Run(params string[] args)
        {
            return Programs.Run("ActiveXRegressionTest", args);
        }

        // A copy of the bug folders, with its trailing separator: the tests write files into them.
        static string CopyOfBugs()
        {
            string copy = Path.Combine(Path.GetTempPath(), "bugs-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(Bugs, "*", SearchOption.AllDirectories))
            {
                // For example, Bugs\8591\aa.dwg becomes 8591\aa.dwg, which is then rebuilt under
                // the copy.
                string target = Path.Combine(copy, file.Substring(Bugs.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            // The separator lets callers append relative names directly, as in bugDir +
            // "8591/aa.dwg".
            return copy + Path.DirectorySeparatorChar;
        }

        [Fact]
        public void StartsWithoutReachingTheServer()
        {
            string bugDir = Path.GetTempPath();

            Assert.Equal("Usage: ActiveXRegressionTest testName bugDir", Run().Trim());
            // 99 lies beyond the numbered tests, so the program only reports that it reached the
            // end.
            Assert.Equal("END_OF_TESTS_REACHED", Run("99", bugDir).Trim());
            Assert.Equal("test nosuch not found" + Environment.NewLine + "result = 2", Run("nosuch", bugDir).Trim());
        }

        [Theory]
        [MemberData(nameof(TestNumbers))]
        public void EachTestPassesOnTheServerStandIn(int number)
        {
            string output = Run(number.ToString(), CopyOfBugs());

            Assert.StartsWith("TESTNAME: ", output);
            Assert.EndsWith("result = 0", output.Trim());
        }

        [Fact]
        public void ADrawingWithoutDimensionsFailsTheSelectionTest()
        {
            string bugDir = CopyOfBugs();
            // The third argument allows the overwrite; 8611 then reads 8591's drawing, where the
            // selection finds nothing.
            File.Copy(bugDir + "8591/aa.dwg", bugDir + "8611/dimensions.dwg", true);

            string byNumber = Run("1", bugDir);
            Assert.Contains("System.Exception: Nothing selected", byNumber);
            Assert.EndsWith("result = 1", byNumber.Trim());

            // Run by name, the same failure ends with result 3 rather than result 1.
            string byName = Run("SelectionSetDimension_8611", bugDir);
            Assert.Contains("System.Exception: Nothing selected", byName);
            Assert.EndsWith("result = 3", byName.Trim());
        }
    }
}
