using System;
using System.Reflection;
using System.Windows.Forms;
using Laser_Point_Game_Software;
using Telerik.WinControls.UI;

/// <summary>
/// The program's main window as Program.Main builds it, shown in the test's scratch folder. The
/// links to the modem are the program's singletons; each window gets new ones, as a new start of
/// the program would.
/// </summary>
internal sealed class MainWindow : IDisposable
{
    public readonly frmMain Form;

    public MainWindow()
    {
        Reset();
        Form = new frmMain();
        Form.Show();
    }

    public T Get<T>(string field) => Ui.Get<T>(Form, field);
    public void Click(string button) => Ui.Get<Button>(Form, button).PerformClick();

    /// <summary>Opens a page of the window and, on the settings page, one of its tabs, as a user would.</summary>
    public void Open(string page, string tab = null)
    {
        Get<RadPageView>("radPageViews").SelectedPage = Get<RadPageViewPage>(page);
        if (tab != null)
            Get<DevComponents.DotNetBar.TabControl>("tabControlSettings").SelectedTab = Get<DevComponents.DotNetBar.TabItem>(tab);
        Ui.Wait(50);
    }
    public NetworkManager Network => Ui.Get<NetworkManager>(Form, "NetM");
    public string Status => Get<ToolStripStatusLabel>("lblStatus").Text;

    /// <summary>
    /// Connects the window's network link to the stand-in as ConnectByNetwork does, but without the
    /// ping that leads to the licence check, so a test begins behind it.
    /// </summary>
    public void BehindLicence(ModemStandIn modem)
    {
        Form.byNetwork = true;
        Network.ip = System.Net.IPAddress.Loopback;
        Network.port = modem.Port;
        Network.Start();
    }

    private static void Reset()
    {
        typeof(ComManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        typeof(NetworkManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    public void Dispose()
    {
        NetworkManager network = Network;
        if (!Form.IsDisposed)
            Form.Close();
        network.link.Close();
        Ui.Get<ComManager>(Form, "ComM").ClosePort();
        Reset();
        Ui.Wait(100);
    }
}
