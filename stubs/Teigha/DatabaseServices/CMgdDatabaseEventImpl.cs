// Stand-in for Teigha.DatabaseServices.CMgdDatabaseEventImpl of the Teigha .NET engine (TD_Mgd): the managed side of
// the database events that are not a database's own, which TD_Mgd's Module1 raises from the native side.
using System;

namespace Teigha.DatabaseServices
{
  // The events' handlers are added through the API's database events, which are not served yet (CS0649).
#pragma warning disable CS0649
  internal static class CMgdDatabaseEventImpl
  {
    internal static EventHandler m_pDatabaseConstructedEvent;
    internal static EventHandler m_pXrefAttachAbortedEvent;
  }
}
