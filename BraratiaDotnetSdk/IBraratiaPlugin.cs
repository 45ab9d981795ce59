/*
 * Callbacks a plugin gets on load and before it unloads.
 */
using System;

namespace LanlazaDotNetSdk
{
    public interface IBraratiaPlugin
    {
        void PluginLoaded(Object sender, EventArgs e);
        void PluginUnLoading(Object sender, EventArgs e);
    }
}
