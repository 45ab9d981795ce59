/*
 * Checks one binary and prints either >> SUCCESS or >> FAILED: followed by a reason. In MANIFEST
 * mode it runs mt.exe to pull the file's embedded manifest resource. If mt.exe prints an error,
 * the file is instead loaded as a managed assembly, and its version without the last part must
 * match that of the single TD_Mgd_*.dll beside it. ASSEMBLY mode only requires that the file loads
 * as an assembly and that each manifest resource name can be passed to GetModule without a
 * SystemException. IsClrImage inspects PE headers directly from the file bytes.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace TD_MgdManifestTest
{
    class Program
    {
        /// <summary>
        /// The surrounding spaces mean only error as a separate word in mt.exe's output matches,
        /// not forms such as errors or error: with a colon.
        /// </summary>
        private const string sForTest = " error ";

        /// <summary>
        /// Returns true when all of these hold: the file starts with MZ, the header at e_lfanew
        /// starts with PE, the optional header magic is 0x10b or 0x20b, and the int at optional
        /// header offset 208 is nonzero. Any exception while opening or reading gives false.
        /// </summary>
        static bool IsClrImage(string fileName)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] bytes = new byte[300];

                // 'MZ'
                fs.Read(bytes, 0, 128);
                if (!(bytes[0] == 0x4d && bytes[1] == 0x5a))
                {
                    return false;
                }

                // 'PE'
                int lfanew = BitConverter.ToInt32(bytes, 60);
                fs.Seek(lfanew, System.IO.SeekOrigin.Begin);
                // The 24 bytes cover the 4-byte signature plus the 20-byte COFF header, so the
                // next read begins exactly at the optional header.
                fs.Read(bytes, 0, 24);
                if (!(bytes[0] == 0x50 && bytes[1] == 0x45))
                {
                    return false;
                }

                // 32bit 64bit
                fs.Read(bytes, 0, 224);
                // The magic is little-endian: bytes 0b 01 are 0x10b (PE32) and 0b 02 are 0x20b
                // (PE32+).
                if (!(bytes[0] == 0x0b && (bytes[1] == 0x01 || bytes[1] == 0x02)))
                {
                    return false;
                }

                // In the PE32 optional header the data directories start at offset 96, and each
                // entry is 8 bytes, so 96 + 14 * 8 = 208 is the RVA of the CLR runtime header
                // entry.
                int dataString = BitConverter.ToInt32(bytes, 208);
                return dataString != 0;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                // Closes the stream on every exit path, including the early false returns.
                if (fs != null) fs.Close();
            }

        }

        static void ReportSuccess()
        {
            Console.WriteLine(">> SUCCESS");
        }

        static void ReportFailure(string info)
        {
            Console.WriteLine(">> FAILED: " + info);
        }

        static void Main(string[] args)
        {
            // With no arguments only the usage line is printed; a single argument is reported as a
            // failure.
            if (args.Length < 2)
            {
                if (args.Length == 0)
                    Console.WriteLine("TD_MgdManifestTest <input file> <MANIFEST|ASSEMBLY> [path_to_mt.exe]");
                else
                    ReportFailure("Not enough arguments.");
                return;
            }

            string sFileName = args[0];
            string sTestType = args[1];
            string sPathToMt = args.Length > 2 ? args[2] : "";
            // Without a third argument this is just the bare name mt.exe and the working directory
            // is empty.
            string mtExe = Path.Combine(sPathToMt, "mt.exe");

            if (!System.IO.File.Exists(sFileName))
            {
                ReportFailure("Couldn't find input file.");
                return;
            }
            // The path is made absolute so the vc11 test and the mt.exe arguments do not depend on
            // the working directory, which is set to sPathToMt for mt.exe.
            sFileName = Path.GetFullPath(sFileName);

            if (sTestType == "MANIFEST")
            {
                // Files whose path contains exe\vc11 pass without mt.exe being run.
                if (!sFileName.Contains("exe\\vc11"))
                {

                    ProcessStartInfo info = new ProcessStartInfo();
                    info.CreateNoWindow = false;
                    info.UseShellExecute = false;
                    info.RedirectStandardOutput = true;
                    info.WorkingDirectory = sPathToMt;
                    info.FileName = mtExe;
                    info.WindowStyle = ProcessWindowStyle.Normal;
                    info.Arguments = string.Format("-inputresource:\"{0};#2\" -out:\"{0}.manifest\"", sFileName);

                    try
                    {
                        Process process = Process.Start(info);
                        // Standard output is read to the end before WaitForExit, so a full pipe
                        // buffer cannot stall the child process.
                        string output = process.StandardOutput.ReadToEnd();
                        process.WaitForExit();

                        // An mt.exe error leads to a second check: the file is treated as a
                        // possible managed assembly and checked by version instead.
                        if (output.Contains(sForTest))
                        {
                            try
                            {
                                Assembly assembly = Assembly.LoadFile(sFileName);
                                Console.WriteLine(string.Format("not C++ NET assembly = {0}", sFileName));
                                string version = assembly.FullName;
                                version = version.Substring(version.IndexOf("Version=") + 8);
                                version = version.Substring(0, version.IndexOf(","));
                                version = version.Substring(0, version.LastIndexOf("."));

                                string folder = Path.GetDirectoryName(sFileName);
                                string[] filesTdMgd = Directory.GetFiles(folder, "TD_Mgd_*.dll");

                                // Exactly one TD_Mgd_*.dll must be in the same folder; none or
                                // several is a failure.
                                if (filesTdMgd.Length == 1)
                                {
                                    Assembly assemblyTdMgd = Assembly.LoadFile(filesTdMgd[0]);
                                    string versionTdMgd = assemblyTdMgd.FullName;
                                    versionTdMgd = versionTdMgd.Substring(versionTdMgd.IndexOf("Version=") + 8);
                                    versionTdMgd = versionTdMgd.Substring(0, versionTdMgd.IndexOf(","));
                                    versionTdMgd = versionTdMgd.Substring(0, versionTdMgd.LastIndexOf("."));

                                    if (versionTdMgd != version)
                                    {
                                        // A mismatch reports failure and then runs on to the end
                                        // of Main instead of returning here.
                                        ReportFailure(string.Format("Wrong version info. Td_Mgd version = {0}, module {1}", versionTdMgd, assembly.FullName));
                                    }
                                    else
                                    {
                                        ReportSuccess();
                                        return;
                                    }
                                }
                                else
                                {
                                    ReportFailure(string.Format("TD_Mgd_ module does not found or was found more then 1 module. Modules = {0}", filesTdMgd.Length));
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Reached when the file does not load as an assembly or the
                                // version parsing throws. The report shows mt.exe's output from
                                // its first mention of mt.exe.
                                Console.WriteLine(string.Format("Exception.Messag={0}", ex.Message));
                                ReportFailure(string.Format("FAILED mt.exe output = {0}", output.Substring(output.IndexOf("mt.exe"))));
                                return;
                            }

                        }
                        else
                        {
                            ReportSuccess();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures such as mt.exe not starting from the given path.
                        ReportFailure(string.Format("Exception.Message={0}", ex.Message));
                        return;
                    }
                }
                else
                {
                    ReportSuccess();
                    return;
                }
            }
            else if (sTestType == "ASSEMBLY")
            {
                try
                {
                    Assembly a_io = Assembly.LoadFile(sFileName);

                    string[] manifestResourceNames = a_io.GetManifestResourceNames();
                    if (manifestResourceNames.Length > 0)
                    {
                        for (int i = 0; i < manifestResourceNames.Length; ++i)
                        {
                            // The returned module is not used; only an exception from loading or
                            // GetModule changes the result.
                            Module m_io = a_io.GetModule(manifestResourceNames[i]);
                        }
                    }
                    ReportSuccess();
                    return;
                }
                catch (SystemException ex)
                {
                    // Only SystemException and its subclasses are reported here.
                    ReportFailure(string.Format("Exception.Message={0}", ex.Message));
                    return;
                }
            }
            else
            {
                ReportFailure("Wrong test type.");
                return;
            }
        }

    }
}
