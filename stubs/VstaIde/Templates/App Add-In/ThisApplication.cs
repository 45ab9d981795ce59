// Template of the VSTA IDE stand-in (stubs/VstaIde): the host's application-level add-in, ThisApplication on the application.
using System;
using LanlaZa;

public partial class ThisApplication : ApplicationEntryPoint
{
    protected override void FinishInitialization()
    {
        Console.WriteLine("ThisApplication: running in " + Application.Caption);
    }

    protected override void OnShutdown()
    {
        Console.WriteLine("ThisApplication: shut down");
    }
}
