/*
 * Holds shared workspace state for tests. TestSetting names a test by index and class. TestAux's
 * constructors fill static root, output and delete-flag fields and can route Trace output to a log
 * file. Static helpers then derive per-test folders from the root, expose the SpaModeler and
 * delete flags, and provide an Assert that both traces and throws. Because the fields are static,
 * the most recent constructor call decides them for every test.
 */
using System;
using System.IO;
using System.Diagnostics;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace TD_MgdTest
{
  #region Tests Settings

  // Settings for test. 
  // With this it is possible to call test by name.
  public struct TestSetting
  {
    public string sTestName;
    public int iIndex;
    public string sTestClass;
    public string sComment;
    //sTestClass must be "TD_MgdTest.Test"
    public TestSetting(string name, int ind, string com)
    {
      sTestName = name;
      iIndex = ind;
      sComment = com;
      sTestClass = "TD_MgdTest.Test";
    }
    public TestSetting(string name, int ind)
    {
      sTestName = name;
      iIndex = ind;
      sComment = "";
      sTestClass = "TD_MgdTest.Test";
    }
    public TestSetting(string name, int ind, string sClass, string com)
    {
      sTestName = name;
      iIndex = ind;
      sComment = com;
      sTestClass = sClass;
    }
  }

  #endregion

  #region TestAux - auxiliary class to prepare workspace, keep work folder, etc.
  class TestAux
  {
    // Constructor - set root directory
    // path - directory for test files
    public TestAux(string path)
    {
      rootDir = path+Path.DirectorySeparatorChar;
    }

    /// <summary>
    /// An empty output path leaves the static output folder and delete flag unchanged. A non-empty
    /// one also turns off deleting saved files.
    /// </summary>
    public TestAux(string path,string sOutputPathTmp,string sLogFile)
    {
      rootDir = path + Path.DirectorySeparatorChar;
      if (sOutputPathTmp.Length > 0)
      {
        sOutputPath = sOutputPathTmp + Path.DirectorySeparatorChar;
        bDeleteSave = false;
      }

      // Listeners are cleared whether or not a log file is given, so without one no listener
      // remains from this point.
      Trace.Listeners.Clear();
      if (sLogFile.Length > 0)
      {
        // FileMode.Create overwrites an existing log. With no output folder ever set, the name is
        // relative to the working directory.
        fs = new FileStream(sOutputPath+sLogFile, FileMode.Create);
        TraceListener tr1 = new TextWriterTraceListener(fs);

        // Set AutoFlush on
        Trace.AutoFlush = true;
        // Add listener
        Trace.Listeners.Add(tr1);
      }
    }

    /// <summary>
    /// This does nothing when no log file was opened.
    /// </summary>
    public void Dispose()
    {
      if (fs != null)
      {
        fs.Close();
        Trace.Listeners.Clear();
      }
    }

    // Set current directory
    //iIndex tests subdirectory by index
    static internal void SetCurrentTestDir(int iIndex)
    {
      // No separator follows the index: a root of "C:\t\" and index 5 give "C:\t\5". Before any
      // TestAux is built, rootDir is null and the result is just "5".
      curentTestDir = rootDir+iIndex.ToString();
    }
    // Clear current directory
    static internal void ClearCurrentTestDir()
    {
      curentTestDir = "";
    }

    // Get current directory
    static internal string GetCurrentTestDir()
    {
      return curentTestDir;
    }

    static public bool isSpaModeler
    {
      get
      {
        return bSpaModeler;
      }
      set
      {
        bSpaModeler = value;
      }
    }

    static public bool isDeleteSaveFiles
    {
      get
      {
        return bDeleteSave;
      }
      set
      {
        bDeleteSave = value;
      }
    }

    static internal string RootDirectory
    {
      get
      {
        return rootDir;
      }
    }
    static internal string OutputDirectory
    {
      get
      {
        return sOutputPath;
      }
    }
    static internal void Assert(bool b)
    {
      Assert(b, "", "");
    }
    /// <summary>
    /// The failure goes to registered listeners such as the log file and is then thrown, so
    /// Program's catch prints FAILED. For example, Assert(false, "a", "b") throws "Assert - false a
    /// b".
    /// </summary>
    static internal void Assert(bool b, string str1, string str2)
    {
      Trace.Assert(b, str1, str2);
      if (!b)
      {
        throw new System.Exception(
          string.Format("Assert - false {0}   {1}", str1, str2));
      }
    }

    #region Private fields
    private static bool bSpaModeler = true;
    private static bool bDeleteSave = true;
    private static string curentTestDir = "";
    private static string sOutputPath = "";
    // Root directory for test enviroment
    private static string rootDir;
    private System.IO.FileStream fs;
    #endregion
  }
  #endregion
}
