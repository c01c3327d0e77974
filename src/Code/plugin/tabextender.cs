/*
 * Adds two tabs to the Windows Home Server console through the IConsoleTab and ISettingsTab
 * interfaces: a main tab that hosts an ActiveX control, and a settings tab that shows fixed text.
 * The main tab creates its control the first time TabControl is read and reuses it afterwards, and
 * help requests reach that control only once it exists. The settings tab builds a label at
 * construction, sized to the area the console gives it. Both tabs take their captions from
 * Translation, return the same icon resource as a bitmap, and return the same settings GUID.
 */
using System;
using Microsoft.HomeServer.Extensibility;
using System.Windows.Forms;
using System.Drawing;
using AxactivepdLib;

namespace Microsoft.HomeServer.HomeServerConsoleTab.PD10WhsPlugIn
{
    /// <summary>
    /// Every read of TabControl returns the same ActiveX instance, so the console always shows and
    /// reuses one control.
    /// </summary>
    public class HomeServerTabExtender : IConsoleTab
    {
        private int width;
        private int height;
        private IConsoleServices services;
        /// <summary>
        /// This stays null until TabControl is first read, and GetHelp checks for null before using
        /// it.
        /// </summary>
        private AxCActivePd control;

        public HomeServerTabExtender(int width, int height, IConsoleServices consoleServices)
        {
            this.width = width;
            this.height = height;
            this.services = consoleServices;
        }

        public string TabText
        {
            get { return Translation.GetMainTabText(); }
        }

        public Bitmap TabImage
        {
            // ToBitmap makes a new Bitmap from the icon resource on every read of this property.
            get { return PD10WhsPlugInGlobal.Properties.Resources.PD2008_product.ToBitmap(); }
        }

        public Control TabControl
        {
            get
            {
                // We want to put the ActiveX control directly on the tab, so we just return
                // the ActiveX control directly.
                if (control == null)
                {
                    control = new AxCActivePd();
                }
                return control;
            }
        }

        public System.Guid SettingsGuid
        {
            get
            {
                // This is the same GUID that HomeServerSettingsExtender.SettingsGuid returns.
                return new Guid("23A34E34-A48D-4f30-AE38-9C42AD89CA10");
            }
        }

        /// <summary>
        /// It returns false even when help was shown. If the tab was never opened, the control is
        /// still null and nothing happens.
        /// </summary>
        public virtual bool GetHelp()
        {
            if (control != null)
            {
                control.showHelp();
            }
            return false;
        }
    }

    public class HomeServerSettingsExtender : ISettingsTab, IConsoleTab
    {
        private Label m_Label;
        private int width;
        private int height;
        private IConsoleServices services;

        public HomeServerSettingsExtender(int width, int height, IConsoleServices consoleServices)
        {
            this.width = width;
            this.height = height;
            this.services = consoleServices;

            m_Label = new Label();
            // The label fills the whole width and height passed to the constructor, starting at
            // the top-left corner.
            m_Label.SetBounds(0, 0, width, height);
            // The text is chosen once, from the thread culture at construction time, so a later
            // culture change does not update it.
            m_Label.Text = Translation.GetSettingsTabContent();
        }

        public string TabText
        {
            get { return Translation.GetSettingsTabText(); }
        }

        public Bitmap TabImage
        {
            get { return PD10WhsPlugInGlobal.Properties.Resources.PD2008_product.ToBitmap(); }
        }

        public Control TabControl
        {
            get { return m_Label; }
        }

        public System.Guid SettingsGuid
        {
            get
            {
                return new Guid("23A34E34-A48D-4f30-AE38-9C42AD89CA10");
            }
        }

        /// <summary>
        /// This always reports success and saves nothing, because the tab holds only a read-only
        /// label.
        /// </summary>
        public virtual bool Commit() { return true; }
        public virtual bool GetHelp() { return false; }
    }
}
