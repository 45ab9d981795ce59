/*
 * Runs tests from a fixed array of six TestCore objects inside a Services scope, driven by
 * command-line arguments. With at least two arguments it installs HostAppServ as the current host
 * services, sets DDPLOTSTYLEPATHS from its config lookup, builds TestAux from the work, output and
 * log paths, and tries to load SpaModeler. The first argument then selects all tests, a test
 * number or a test name. Any exception ends the run with its messages, FAILED and "result = 3".
 */
using System;
using Teigha.Runtime;

namespace TD_MgdCSTest
{
  class Program
  {
    [STAThread()]
    static void Main(string[] args)
    {
      try
      { 
      // Services is disposed when this block ends, before the outer catch handles an exception
      // thrown from inside it.
      using (Services svc = new Services())
      {
        if (args.Length < 2)
        {
          Console.WriteLine("Not enough parameters");
          Console.WriteLine("TD_MgdCSTest NUMBER PATH [OUTPUT_PATH] [LOGFILE] [FILE] or");
          Console.WriteLine("TD_MgdCSTest TESTNAME PATH [OUTPUT_PATH] [FILE] or");
          Console.WriteLine("TD_MgdCSTest ALL PATH");

          Console.WriteLine("\n NUMBER - index of test in test collection. Single test run.");
          Console.WriteLine(" TESTNAME - name of test in test collection. Single test run.");
          Console.WriteLine(" ALL - Run all tests from test collection one by one (not safe way).");
          Console.WriteLine(" PATH - path to work folder for load files.");
          Console.WriteLine(" OUTPUT_PATH - path to work folder for save files.");
          Console.WriteLine(" LOGFILE - log-file for tests.");
          Console.WriteLine(" FILE - file for test. The path - PATH+FILE");
        }
        else
        {
          // This must come first because the next line reads it back through Current and casts it
          // to HostAppServ.
          Teigha.DatabaseServices.HostApplicationServices.Current = new HostAppServ(svc);
          System.Environment.SetEnvironmentVariable(
            "DDPLOTSTYLEPATHS",
            ((HostAppServ)Teigha.DatabaseServices.HostApplicationServices.Current).FindConfigPath(
              string.Format("PrinterStyleSheetDir")));

          string sLogFile = "";
          string sOutputPath = "";

          // Optional arguments are positional, so a test file, read from the fifth argument, can
          // only be given after an output folder and a log file name.
          if (args.Length > 2)
          {
            sOutputPath = args[2];
          }

          if (args.Length > 3)
          {
            sLogFile = args[3];
          }
          // TestAux stores the root and output folders in static fields, so it is built before any
          // test runs.
          TD_MgdTest.TestAux testApp = new TD_MgdTest.TestAux(args[1], sOutputPath, sLogFile);

          //Load all extra modules
          if ((null != Teigha.Runtime.SystemObjects.DynamicLinker.LoadApp("SpaModeler", false, false)))
          {
            Console.WriteLine("SpaModeler has been loaded");
          }
          else
          {
            TD_MgdTest.TestAux.isSpaModeler = false;
            Console.WriteLine("SpaModeler couldn't be loaded");
          }

          string testName = args[0];
          string sFile = "";
          if (args.Length > 4)
          {
            sFile = args[4];
          }

          // Upper-casing lets "all" match ALL, while names are still passed to the tests as the
          // original args[0].
          testName = testName.ToUpper();
          TD_MgdTest.TestCore[] tests = new TD_MgdTest.TestCore[]
            {
                new TD_MgdTest.Test()
              , new TD_MgdTest.TestBrep()
              , new TD_MgdTest.TestModelers()
              , new TD_MgdTest.TestRegression()
              , new TD_MgdTest.TestExports()
              , new TD_MgdTest.TestGeometry()
            };
          tests[0].ToString();
          int iTestNumber;
          if ("ALL" == testName)
          {
              foreach (TD_MgdTest.TestCore test in tests)
              {
                  test.DoIt();
              }
          }
          else
          {
              foreach (TD_MgdTest.TestCore test in tests)
              {
                  // A numeric argument such as "3" is offered as index 3 to each test in array
                  // order. The first DoIt that returns true ends the loop, and if none does,
                  // nothing runs.
                  if (Int32.TryParse(testName, out iTestNumber))
                  {
                      if (!test.DoIt(iTestNumber, sFile))
                          continue;
                      else
                          break;
                  }
                  else
                  {
                      if (test.DoIt(args[0], sFile))
                          break;
                  }
              }
          }
          testApp.Dispose();
        }
      }
      }
      catch (System.Exception e)
      {
        if (e.InnerException != null)
        {
            System.Console.WriteLine(e.InnerException.Message);
        }
        System.Console.WriteLine(e.Message);
        System.Console.WriteLine("FAILED");
        System.Console.WriteLine("result = 3");
      }
    }
  }
}
