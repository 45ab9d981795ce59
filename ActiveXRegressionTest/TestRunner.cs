/*
 * Command-line entry point that finds methods marked with the Test attribute by reflection and
 * runs them against a QualenixHostApp, passing the second argument as the test-file directory. A
 * numeric first argument picks one test by its 1-based position and runs it on its own host. Any
 * other value runs the test with that method name, or every test for ALL, on one shared host.
 * Outcomes are printed as "result = N": 0 for success, 1 for a failed numbered test, 2 when
 * nothing matched, and 3 when a listed test failed. After any test has run, the host application
 * is quit before Main returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using TeighaX;

namespace ActiveXRegressionTest
{
    class TestRunner
    {
        static void Main(string[] args)
        {
            // Both the test selector and the test-file directory are required; any further
            // arguments are ignored.
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: ActiveXRegressionTest testName bugDir");
                return;
            }

            int index = -1;

            // Any numeric string takes this path, so 0 or -3 are rejected here rather than looked
            // up as test names.
            if (Int32.TryParse(args[0], out index))
            {
                if (index < 1)
                {
                    Console.WriteLine("Error: invalid test number");
                    return;
                }
                else
                {
                    int i = 0;
                    // Numbering counts each public method carrying the attribute across all
                    // classes in the order GetTypes and GetMethods return them, which the runtime
                    // does not promise to match declaration order.
                    foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
                    {
                        if (type.IsClass == true)
                        {
                            foreach (MethodInfo method in type.GetMethods())
                            {
                                foreach (Attribute attr in method.GetCustomAttributes(typeof(TestAttribute), true))
                                {
                                    i++;
                                    if (index == i)
                                    {
                                        QualenixHostApp host = new QualenixHostApp();

                                        try
                                        {
                                            Console.WriteLine("TESTNAME: {0} ", method.Name);

                                            // The test methods are static, so Invoke ignores this
                                            // instance, but CreateInstance still needs a
                                            // parameterless constructor on the declaring class.
                                            object invoker = Activator.CreateInstance(method.DeclaringType);

                                            method.Invoke(invoker, new object[] { host, args[1] /* Path to TestFiles directory */ });

                                            Console.WriteLine("result = 0");
                                        }
                                        catch (Exception e)
                                        {
                                            // Exceptions thrown by a test arrive wrapped in
                                            // TargetInvocationException, so the printed text
                                            // includes the inner exception.
                                            Console.WriteLine("ERROR: Test {0} failed, exception {1}", method.Name, e);
                                            Console.WriteLine("result = 1");
                                        }

                                        IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
                                        qualenixApp.Application.Quit();

                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // Printed without a result line when the number exceeds the count of tests
                    // found.
                    Console.WriteLine("END_OF_TESTS_REACHED");
                }
            }
            else
            {
                List<MethodInfo> testList = new List<MethodInfo>();

                foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
                {
                    if (type.IsClass == true)
                    {
                        foreach (MethodInfo method in type.GetMethods())
                        {
                            foreach(Attribute attr in method.GetCustomAttributes(typeof(TestAttribute), true))
                            {
                                // Names are compared exactly and case-sensitively.
                                if ((args[0] == "ALL") || (args[0] == method.Name))
                                {
                                    testList.Add(method);
                                }
                            }
                        }
                    }
                }

                // With no match, result 2 is reported before any host is created.
                if (testList.Count == 0)
                {
                    if (args[0] != "ALL")
                    {
                        Console.WriteLine("test {0} not found", args[0]);
                    }
                    else
                    {
                        Console.WriteLine("No tests found");
                    }
                    Console.WriteLine("result = 2");
                    return;
                }

                // One host serves every listed test, so state one test leaves in it is seen by the
                // next.
                QualenixHostApp host = new QualenixHostApp();

                foreach (MethodInfo method in testList)
                {
                    try
                    {
                        object invoker = Activator.CreateInstance(method.DeclaringType);

                        method.Invoke(invoker, new object[] { host, args[1] });
                    }
                    catch(Exception e)
                    {
                        // The first failure stops the run, and later tests in the list are not
                        // executed.
                        Console.WriteLine("ERROR: Test {0} failed, exception {1}", method.Name, e);
                        Console.WriteLine("result = 3");

                        IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
                        qualenixApp.Application.Quit();

                        return;
                    }
                }

                IQualenixHostApp3 qualenixApp_ = host as IQualenixHostApp3;
                qualenixApp_.Application.Quit();

                Console.WriteLine("result = 0");
            }
        }
    }
}
