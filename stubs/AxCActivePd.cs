// Stand-in for PerfectDisk's ActiveX control as its wrapper gives it: a plain control that shows when help was asked for.
using System.Windows.Forms;

namespace AxactivepdLib
{
    public class AxCActivePd : Label
    {
        public AxCActivePd()
        {
            Text = "PerfectDisk 10 (stand-in control)";
        }

        public void showHelp()
        {
            Text = "PerfectDisk 10 help was asked for.";
        }
    }
}
