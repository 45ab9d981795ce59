using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace TD_MgdCSTest
{
  // The program's services to the engine. Program makes it with the engine's Services, sets it as the current host
  // services and asks it for the folder of the plot style tables ("PrinterStyleSheetDir").
  class HostAppServ : HostApplicationServices
  {
    public HostAppServ(Services svc)
    {
    }

    // The folder of the configuration the name stands for: the one the environment variable of that name gives,
    // else the program's own folder.
    public string FindConfigPath(string configType)
    {
      string path = Environment.GetEnvironmentVariable(configType);
      // Both an unset and an empty variable fall back to the program's own base folder, so a blank
      // setting never yields an empty path.
      return string.IsNullOrEmpty(path) ? AppDomain.CurrentDomain.BaseDirectory : path;
    }
  }
}
