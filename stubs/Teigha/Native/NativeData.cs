// Stand-in declarations of the native globals of the Teigha .NET engine's native part (TD_Mgd's C++ side) that TD_Mgd's
// Module1 (cfg.cs and Generated/Teigha.cs) reads: the module object it keeps and the class descriptions of the
// native classes it wraps. That part can't be had here: they stay null, and nothing here is used at run time.
// The native side sets them; nothing here does (CS0649).
#pragma warning disable CS0649
internal partial class Module1
{
  internal static unsafe OdRxModule* aqd;
  internal static unsafe OdRxClass* bmf;
  internal static unsafe OdRxClass* OpenCloseTransactionClassDesc;
  internal static unsafe OdRxClass* TransactionClassDesc;
  internal static unsafe OdRxClass* TransactionManagerClassDesc;
  internal static unsafe OdRxClass* WinNtCryptClassDesc;
}
