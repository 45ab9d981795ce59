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
