// Stand-in for Windows' ole32.dll, which can't be had here: the running object table of this process, its
// enumerator, item monikers and bind contexts, as managed objects. libole32.so's entry points (GetRunningObjectTable,
// CreateBindCtx, CreateItemMoniker) call Ole32's methods of the same names and hand out the COM pointers they give;
// Mono hands such a pointer back to its caller as the managed object itself, so every later call on it is managed.
// Objects registered under a moniker come back from EnumRunning and GetObject under the moniker's display name.
// Only the members that BraratiaDotnetSdk's RunObjectsTable and the CAD application's stand-in call are answered.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using BIND_OPTS = System.Runtime.InteropServices.ComTypes.BIND_OPTS;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;

namespace Ole32StandIn
{
    public static class Ole32
    {
        private static readonly RunningObjectTable table = new RunningObjectTable();

        public static IntPtr GetRunningObjectTable()
        {
            return Marshal.GetComInterfaceForObject(table, typeof(IRunningObjectTable));
        }

        public static IntPtr CreateBindCtx()
        {
            return Marshal.GetComInterfaceForObject(new BindCtx(), typeof(IBindCtx));
        }

        public static IntPtr CreateItemMoniker(IntPtr delimiter, IntPtr item)
        {
            ItemMoniker moniker = new ItemMoniker(Marshal.PtrToStringUni(delimiter) + Marshal.PtrToStringUni(item));
            return Marshal.GetComInterfaceForObject(moniker, typeof(IMoniker));
        }
    }

    class RunningObjectTable : IRunningObjectTable
    {
        private readonly Dictionary<int, KeyValuePair<IMoniker, object>> entries = new Dictionary<int, KeyValuePair<IMoniker, object>>();
        private int lastCookie;

        private static string DisplayName(IMoniker moniker)
        {
            string name;
            moniker.GetDisplayName(null, null, out name);
            return name;
        }

        /// <summary>
        /// grfFlags is ignored here, unlike Windows, which honours its registration flags.
        /// </summary>
        public int Register(int grfFlags, object punkObject, IMoniker pmkObjectName)
        {
            entries.Add(++lastCookie, new KeyValuePair<IMoniker, object>(pmkObjectName, punkObject));
            return lastCookie;
        }

        /// <summary>
        /// An unknown cookie is ignored here, where Windows answers it with E_INVALIDARG.
        /// </summary>
        public void Revoke(int dwRegister)
        {
            entries.Remove(dwRegister);
        }

        /// <summary>
        /// Matches by display name and gives the first entry found, where Windows compares the
        /// monikers themselves.
        /// </summary>
        public int GetObject(IMoniker pmkObjectName, out object ppunkObject)
        {
            string name = DisplayName(pmkObjectName);
            foreach (KeyValuePair<IMoniker, object> entry in entries.Values)
            {
                if (DisplayName(entry.Key) == name)
                {
                    ppunkObject = entry.Value;
                    return 0;
                }
            }
            ppunkObject = null;
            return unchecked((int)0x800401E3); // MK_E_UNAVAILABLE
        }

        public void EnumRunning(out IEnumMoniker ppenumMoniker)
        {
            List<IMoniker> monikers = new List<IMoniker>();
            foreach (KeyValuePair<IMoniker, object> entry in entries.Values)
                monikers.Add(entry.Key);
            ppenumMoniker = new EnumMoniker(monikers);
        }

        /// <summary>
        /// These throw NotImplementedException here, where Windows' running object table implements
        /// them.
        /// </summary>
        public int IsRunning(IMoniker pmkObjectName) { throw new NotImplementedException(); }
        public void NoteChangeTime(int dwRegister, ref FILETIME pfiletime) { throw new NotImplementedException(); }
        public int GetTimeOfLastChange(IMoniker pmkObjectName, out FILETIME pfiletime) { throw new NotImplementedException(); }
    }

    // The monikers that were running when the enumerator was made.
    class EnumMoniker : IEnumMoniker
    {
        private readonly List<IMoniker> monikers;
        private int next;

        public EnumMoniker(List<IMoniker> monikers)
        {
            this.monikers = monikers;
        }

        public int Next(int celt, IMoniker[] rgelt, IntPtr pceltFetched)
        {
            int fetched = 0;
            while (fetched < celt && next < monikers.Count)
                rgelt[fetched++] = monikers[next++];
            if (pceltFetched != IntPtr.Zero)
                Marshal.WriteInt32(pceltFetched, fetched);
            return fetched == celt ? 0 : 1; // S_OK, S_FALSE
        }

        public void Reset()
        {
            next = 0;
        }

        public int Skip(int celt) { throw new NotImplementedException(); }
        public void Clone(out IEnumMoniker ppenum) { throw new NotImplementedException(); }
    }

    // An item moniker: "<delimiter><item>".
    class ItemMoniker : IMoniker
    {
        private readonly string displayName;

        public ItemMoniker(string displayName)
        {
            this.displayName = displayName;
        }

        public void GetDisplayName(IBindCtx pbc, IMoniker pmkToLeft, out string ppszDisplayName)
        {
            ppszDisplayName = displayName;
        }

        /// <summary>
        /// Every member but GetDisplayName throws here, unlike a Windows item moniker.
        /// </summary>
        public void GetClassID(out Guid pClassID) { throw new NotImplementedException(); }
        public int IsDirty() { throw new NotImplementedException(); }
        public void Load(IStream pStm) { throw new NotImplementedException(); }
        public void Save(IStream pStm, bool fClearDirty) { throw new NotImplementedException(); }
        public void GetSizeMax(out long pcbSize) { throw new NotImplementedException(); }
        public void BindToObject(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riidResult, out object ppvResult) { throw new NotImplementedException(); }
        public void BindToStorage(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riid, out object ppvObj) { throw new NotImplementedException(); }
        public void Reduce(IBindCtx pbc, int dwReduceHowFar, ref IMoniker ppmkToLeft, out IMoniker ppmkReduced) { throw new NotImplementedException(); }
        public void ComposeWith(IMoniker pmkRight, bool fOnlyIfNotGeneric, out IMoniker ppmkComposite) { throw new NotImplementedException(); }
        public void Enum(bool fForward, out IEnumMoniker ppenumMoniker) { throw new NotImplementedException(); }
        public int IsEqual(IMoniker pmkOtherMoniker) { throw new NotImplementedException(); }
        public void Hash(out int pdwHash) { throw new NotImplementedException(); }
        public int IsRunning(IBindCtx pbc, IMoniker pmkToLeft, IMoniker pmkNewlyRunning) { throw new NotImplementedException(); }
        public void GetTimeOfLastChange(IBindCtx pbc, IMoniker pmkToLeft, out FILETIME pFileTime) { throw new NotImplementedException(); }
        public void Inverse(out IMoniker ppmk) { throw new NotImplementedException(); }
        public void CommonPrefixWith(IMoniker pmkOther, out IMoniker ppmkPrefix) { throw new NotImplementedException(); }
        public void RelativePathTo(IMoniker pmkOther, out IMoniker ppmkRelPath) { throw new NotImplementedException(); }
        public void ParseDisplayName(IBindCtx pbc, IMoniker pmkToLeft, string pszDisplayName, out int pchEaten, out IMoniker ppmkOut) { throw new NotImplementedException(); }
        public int IsSystemMoniker(out int pdwMksys) { throw new NotImplementedException(); }
    }

    // A bind context: only its identity is used.
    class BindCtx : IBindCtx
    {
        /// <summary>
        /// Every member throws here, unlike the bind context that Windows' CreateBindCtx gives.
        /// </summary>
        public void RegisterObjectBound(object punk) { throw new NotImplementedException(); }
        public void RevokeObjectBound(object punk) { throw new NotImplementedException(); }
        public void ReleaseBoundObjects() { throw new NotImplementedException(); }
        public void SetBindOptions(ref BIND_OPTS pbindopts) { throw new NotImplementedException(); }
        public void GetBindOptions(ref BIND_OPTS pbindopts) { throw new NotImplementedException(); }
        public void GetRunningObjectTable(out IRunningObjectTable pprot) { throw new NotImplementedException(); }
        public void RegisterObjectParam(string pszKey, object punk) { throw new NotImplementedException(); }
        public void GetObjectParam(string pszKey, out object ppunk) { throw new NotImplementedException(); }
        public void EnumObjectParam(out IEnumString ppenum) { throw new NotImplementedException(); }
        public int RevokeObjectParam(string pszKey) { throw new NotImplementedException(); }
    }
}
