using System.Drawing;

namespace PD10WhsPlugInGlobal.Properties
{
    // The plug-in's resources: the product icon, a blank placeholder embedded in the assembly.
    internal class Resources
    {
        internal static Icon PD2008_product
        {
            // Each read builds a new Icon from the embedded stream, so the caller owns it.
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("PD10WhsPlugInGlobal.Properties.PD2008_product.ico")); }
        }
    }
}
