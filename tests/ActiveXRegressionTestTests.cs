using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class ActiveXRegressionTestTests
    {
        static string Run(params string[] args)
        {
            MethodInfo main = Assembly.Load("ActiveXRegressionTest").EntryPoint;
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                main.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void StartsWithoutReachingTheServer()
        {
            string bugDir = Path.GetTempPath();

            Assert.Equal("Usage: ActiveXRegressionTest testName bugDir", Run().Trim());
            Assert.Equal("END_OF_TESTS_REACHED", Run("99", bugDir).Trim());
            Assert.Equal("test nosuch not found" + Environment.NewLine + "result = 2", Run("nosuch", bugDir).Trim());
        }
    }
}
