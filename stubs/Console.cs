// Stand-in for the Windows Home Server Console: loads each HomeServerConsoleTab.*.dll beside it,
// shows its tabs with a Help and a Settings button, and its settings pages in a Settings dialog.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;

namespace HomeServerConsole
{
    class ConsoleServices : IConsoleServices
    {
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            var tabs = new List<IConsoleTab>();
            var settings = new List<IConsoleTab>();
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "HomeServerConsoleTab.*.dll"))
            {
                Assembly plugIn = Assembly.LoadFrom(file);
                string prefix = "Microsoft.HomeServer." + Path.GetFileNameWithoutExtension(file) + ".";
                tabs.Add(Create(plugIn, prefix + "HomeServerTabExtender", 780, 480));
                settings.Add(Create(plugIn, prefix + "HomeServerSettingsExtender", 500, 400));
            }

            var ok = new Button { Text = "OK" };
            Form dialog = Window("Settings", settings, ok);
            ok.Click += delegate
            {
                bool committed = true;
                foreach (ISettingsTab tab in settings)
                    committed &= tab.Commit();
                if (committed)
                    dialog.Close();
            };
            var settingsButton = new Button { Text = "Settings" };
            settingsButton.Click += delegate { dialog.ShowDialog(); };
            Application.Run(Window("Windows Home Server Console", tabs, settingsButton));
        }

        static IConsoleTab Create(Assembly plugIn, string type, int width, int height)
        {
            return (IConsoleTab)Activator.CreateInstance(plugIn.GetType(type, true), width, height, new ConsoleServices());
        }

        // A window with a page for each tab and, below, Help for the page shown and the buttons given.
        static Form Window(string title, List<IConsoleTab> tabs, Button button)
        {
            var pages = new TabControl { Dock = DockStyle.Fill, ImageList = new ImageList() };
            foreach (IConsoleTab tab in tabs)
            {
                pages.ImageList.Images.Add(tab.TabImage);
                var page = new TabPage(tab.TabText) { ImageIndex = pages.ImageList.Images.Count - 1 };
                tab.TabControl.Dock = DockStyle.Fill;
                page.Controls.Add(tab.TabControl);
                pages.TabPages.Add(page);
            }
            var help = new Button { Text = "Help" };
            help.Click += delegate { if (pages.SelectedIndex >= 0) tabs[pages.SelectedIndex].GetHelp(); };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            bar.Controls.Add(button);
            bar.Controls.Add(help);
            var form = new Form { Text = title, Size = new Size(820, 600) };
            form.Controls.Add(pages);
            form.Controls.Add(bar);
            return form;
        }
    }
}
