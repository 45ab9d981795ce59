/*
 * Bit flags for the events that trigger new-layer notification; members combine with OR, and
 * NoNewLayerNotification is the empty value 0.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Flags()]
  public enum NewLayerNotification
  {
    NotifyOnXrefAttachAndReload = 4,
    NotifyOnSave = 16,
    NotifyOnPlot = 1,
    NotifyOnOpen = 2,
    NotifyOnLayerStateRestore = 8,
    NotifyOnInsert = 32,
    NoNewLayerNotification = 0,
  }
}
