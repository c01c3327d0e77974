/*
 * Checks the PerfectDisk plug-in against the Console interfaces: the main tab's title, image,
 * control and help, the settings page's size, text, shared settings GUID and commit, and the
 * Translation texts per thread culture. Each test builds its tabs directly, with the Console's
 * sizes and an empty services object.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AxactivepdLib;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.HomeServerConsoleTab.PD10WhsPlugIn;
using Xunit;

public class PlugInTests
{
    /// <summary>
    /// Empty implementation; the tab constructors only need some IConsoleServices instance.
    /// </summary>
    class ConsoleServices : IConsoleServices
    {
    }

    [Fact]
    public void MainTabHostsOneControlWithTheProductIcon()
    {
        IConsoleTab tab = new HomeServerTabExtender(780, 480, new ConsoleServices());
        Assert.Equal("PerfectDisk 10", tab.TabText);
        Assert.NotNull(tab.TabImage);
        Assert.IsType<AxCActivePd>(tab.TabControl);
        // The getter must hand back one cached control, not a new one on each read.
        Assert.Same(tab.TabControl, tab.TabControl);
    }

    [Fact]
    public void HelpReachesTheControlOnceItExists()
    {
        IConsoleTab tab = new HomeServerTabExtender(780, 480, new ConsoleServices());
        // Before the control is read, help returns false; after the read, help still returns false
        // but changes the control's text.
        Assert.False(tab.GetHelp());
        string before = tab.TabControl.Text;
        Assert.False(tab.GetHelp());
        Assert.NotEqual(before, tab.TabControl.Text);
    }

    [Fact]
    public void SettingsPageShowsTheDescriptionAndCommits()
    {
        // The theory below leaves the thread in the culture it ran last, so English is set before
        // the page builds its text.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        var page = new HomeServerSettingsExtender(500, 400, new ConsoleServices());
        Control label = page.TabControl;
        Assert.Equal(new System.Drawing.Size(500, 400), label.Size);
        Assert.Equal(Translation.GetSettingsTabContent(), label.Text);
        Assert.Equal("PD10 Setting Tab", page.TabText);
        Assert.Equal(page.SettingsGuid, new HomeServerTabExtender(780, 480, new ConsoleServices()).SettingsGuid);
        Assert.True(page.Commit());
    }

    /// <summary>
    /// The main tab title is the same in every culture; Japanese and Italian get the English
    /// settings texts.
    /// </summary>
    [Theory]
    [InlineData("en-US", "PD10 Setting Tab", "Automatically")]
    [InlineData("ja-JP", "PD10 Setting Tab", "Automatically")]
    [InlineData("it-IT", "PD10 Setting Tab", "Automatically")]
    [InlineData("de-DE", "Registerkarte „PD10 Einstellungen“", "Steigern")]
    [InlineData("fr-FR", "Onglet Paramètres PerfectDisk 10", "Améliorez")]
    [InlineData("es-ES", "Ficha Configuración de PD10", "Mejore")]
    public void TextsFollowTheCulture(string culture, string settingsTabText, string contentStart)
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
        Assert.Equal("PerfectDisk 10", Translation.GetMainTabText());
        Assert.Equal(settingsTabText, Translation.GetSettingsTabText());
        Assert.StartsWith(contentStart, Translation.GetSettingsTabContent());
    }
}
