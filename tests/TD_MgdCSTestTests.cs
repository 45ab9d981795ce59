using System;
using System.IO;
using System.Reflection;
using TD_MgdTest;
using Xunit;

namespace Tests
{
    public class TD_MgdCSTestTests
    {
        // The test classes that compile so far, in the order Program runs them.
        static readonly string[] TestClasses = { "TD_MgdTest.Test", "TD_MgdTest.TestGeometry" };

        // Runs the named test as Program does: each test class in turn until one runs it. Returns the log.
        static string DoIt(string testName)
        {
            Assembly program = Assembly.Load("TD_MgdCSTest");
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                foreach (string className in TestClasses)
                {
                    TestCore test = (TestCore)Activator.CreateInstance(program.GetType(className));
                    if (test.DoIt(testName, ""))
                        break;
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Theory]
        [InlineData("GeoTest")]
        [InlineData("MatrixTest")]
        [InlineData("PlaneTest")]
        [InlineData("PolylineCurve2d_Test")]
        [InlineData("Interval_Periodical_Test")]
        public void GeometryTestSucceeds(string testName)
        {
            string log = DoIt(testName);

            Assert.Contains("TESTNAME:" + testName + " test", log);
            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
        }

        // Program's TestAux(PATH, OUTPUT_PATH, LOGFILE) logs the run into LOGFILE in OUTPUT_PATH.
        [Fact]
        public void LogFileIsWrittenInTheOutputFolder()
        {
            string output = Path.Combine(Path.GetTempPath(), "td_mgdcstest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(output);
            Type testAux = Assembly.Load("TD_MgdCSTest").GetType("TD_MgdTest.TestAux");
            object aux = Activator.CreateInstance(testAux, output, output, "log.txt");
            try
            {
                DoIt("MatrixTest");
            }
            finally
            {
                testAux.GetMethod("Dispose").Invoke(aux, null);
            }

            Assert.Contains("TESTNAME:MatrixTest test", File.ReadAllText(Path.Combine(output, "log.txt")));
        }

        [Fact]
        public void UnknownTestNameIsNotRun()
        {
            string log = DoIt("NoSuchTest");

            Assert.DoesNotContain("TESTNAME:", log);
            Assert.EndsWith("result = 2" + Environment.NewLine, log);
        }
    }
}
