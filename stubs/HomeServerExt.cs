// Stand-in for the Windows Home Server Console's HomeServerExt interfaces: the members that the plug-in implements and the Console calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
    public interface IConsoleTab
    {
        string TabText { get; }
        Bitmap TabImage { get; }
        Control TabControl { get; }
        Guid SettingsGuid { get; }
        bool GetHelp();
    }

    public interface ISettingsTab
    {
        bool Commit();
    }

    public interface IConsoleServices
    {
    }
}
