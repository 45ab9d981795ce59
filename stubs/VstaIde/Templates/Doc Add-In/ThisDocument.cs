// Template of the VSTA IDE stand-in (stubs/VstaIde): the host's document-level add-in, ThisDocument on its document.
using System;
using LanlaZa;

public partial class ThisDocument : DocumentEntryPoint
{
    protected override void FinishInitialization()
    {
        Console.WriteLine("ThisDocument: running on " + Document.Name);
    }

    protected override void OnShutdown()
    {
        Console.WriteLine("ThisDocument: shut down");
    }
}
