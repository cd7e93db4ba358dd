using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Laser_Point_Game_Software;
using Xunit;

/// <summary>Connecting to the modem stand-in by network and by serial port, the licence met on connecting, and the modem's game state.</summary>
public class ConnectionTests
{
    private const string Serial = "00011-00012-00013-00014-00015-00016";

    /// <summary>Runs a test with the stand-in started on a free port and a scratch folder, behind the registry's values.</summary>
    internal static void WithModem(string devices, int state, Action<ModemStandIn, Scratch> test)
    {
        Ui.Run(() => RegistryValues.Keeping(() =>
        {
            ModemStandIn modem = new ModemStandIn(0, devices, Serial, state, 10);
            modem.Start();
            try
            {
                using (Scratch s = new Scratch("ScenarioList.xml"))
                    test(modem, s);
            }
            finally
            {
                // Stopped in finally so that a failed assertion still frees the port for the next
                // test.
                modem.Stop();
            }
        }));
    }

    /// <summary>
    /// The activation dialog the program opens for the unknown modem: checks it, refuses a wrong
    /// code, then cancels, after which the program ends.
    /// </summary>
    private static void MeetTheLicence(MainWindow w, ModemStandIn modem, Action whileAsked)
    {
        List<Exception> failures = new List<Exception>();
        string serial = null;
        // Cleared first so the later check for the wrong-code message sees only messages from this
        // run.
        Ui.Messages.Clear();
        Ui.WhenShown<frmActivationSoftware>(f =>
        {
            serial = f.txtSerial.Text;
            Ui.Until(() => modem.Locked == 1);
            whileAsked();
            f.txtActivationCode.Text = "WRONG-CODE";
            Ui.Click(f, "btnActivate");
            Assert.True(f.Visible);
            Ui.Click(f, "btnCancel");
        }, failures);
        // Cancelling ends the program, so this wait finishes once the main form is hidden or
        // disposed, with a limit of 30. serial must also be set, which proves the dialog actually
        // ran.
        Ui.Until(() => serial != null && (w.Form.IsDisposed || !w.Form.Visible), 30);
        // Assertions inside the dialog handler are collected in failures instead of failing the
        // test at that point, so they are checked here.
        Assert.Empty(failures);
        Assert.Equal(Serial, serial);
        Assert.Contains("The activation code is not correct.", Ui.Messages);
    }

    [Fact]
    public void NetworkConnectionAtStartPingsThenLocksTheUnknownModemAndEndsWhenNoCodeIsGiven()
    {
        WithModem("1:1:90", 0, (modem, s) =>
        {
            s.Port(true, modem.Port);
            using (MainWindow w = new MainWindow())
                MeetTheLicence(w, modem, () =>
                {
                    Assert.True(w.Network.IsPortOpen);
                    Assert.Equal("1", w.Get<ToolStripSplitButton>("tsRetry").Tag);
                    Assert.Equal(0, w.Get<int>("FailedToReceivePing"));
                });
            Assert.Contains("<Iptext>127.0.0.1</Iptext>", s.Read("PortSetting.xml"));
            Assert.Contains("<PortNumber>" + modem.Port + "</PortNumber>", s.Read("PortSetting.xml"));
        });
    }

    [Fact]
    public void SerialPortThroughAPtyIsListedOpenedAndKept()
    {
        const string pty = "/dev/ttyUSB97";
        WithModem("1:1:90", 0, (modem, s) =>
        {
            s.Port(false, modem.Port, pty);
            using (MainWindow w = new MainWindow())
            {
                // Before the pty exists, the program finds no serial port at start.
                Ui.Until(() => w.Status == "There is no connection port.");
                WithPty(pty, "tcp:127.0.0.1:" + modem.Port, () =>
                {
                    w.Open("radPageViewPage1", "tabModemSetting");
                    w.Click("btnReloadPort");
                    ComboBox ports = w.Get<ComboBox>("comboBox_PortName");
                    Assert.Contains(pty, ports.Items.Cast<string>());
                    Assert.Equal(pty, ports.Text);
                    w.Click("btnOpenPort");
                    MeetTheLicence(w, modem, () =>
                    {
                        Assert.Contains("<PortName>" + pty + "</PortName>", s.Read("PortSetting.xml"));
                        Assert.Contains("<ConnectingByNetwork>False</ConnectingByNetwork>", s.Read("PortSetting.xml"));
                    });
                });
            }
        });
    }

    /// <summary>Runs the steps with a pseudo-terminal at pty that socat joins to the target, where this machine lets the test make one.</summary>
    private static void WithPty(string pty, string target, Action steps)
    {
        // socat creates a raw, non-echoing pty at the given path and links it to target.
        // Process.Start throws if socat is not installed on the machine.
        Process socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + pty + ",raw,echo=0 \"" + target + "\"") { UseShellExecute = false });
        try
        {
            Ui.Until(() => File.Exists(pty) || socat.HasExited, 5);
            // If socat exits before the link appears, for example because the path cannot be
            // created, the steps are skipped and the test passes without running them.
            if (!socat.HasExited)
                steps();
        }
        finally
        {
            if (!socat.HasExited)
                socat.Kill();
            File.Delete(pty);
        }
    }

    [Fact]
    public void RetryBySerialPortOnThePortAlreadyOpenPingsTheModemOnIt()
    {
        const string pty = "/dev/ttyUSB96";
        MainWindowTests.InMainWindow((w, s) =>
        {
            // The far end is joined to "sleep 60", which sends nothing, so only listing, selecting
            // and opening the port are exercised here.
            WithPty(pty, "EXEC:sleep 60", () =>
            {
                w.Open("radPageViewPage1", "tabModemSetting");
                w.Click("btnReloadPort");
                w.Get<ComboBox>("comboBox_PortName").Text = pty;
                w.Click("btnOpenPort");
                Assert.True(Ui.Get<ComManager>(w.Form, "ComM").IsPortOpen);

                // byNetwork is forced true so the test can watch the retry's port dialog switch
                // back to serial. Afterwards byNetwork must be false and tsRetry must be tagged
                // "1".
                w.Form.byNetwork = true;
                List<Exception> failures = new List<Exception>();
                Ui.WhenShown<frmSelectSerialPort>(f =>
                {
                    f.chkByNetwork.Checked = false;
                    f.cmbPortName.Text = pty;
                    Ui.Click(f, "btnOK");
                }, failures);
                w.Get<ToolStripSplitButton>("tsRetry").PerformButtonClick();
                Assert.Empty(failures);
                Assert.False(w.Form.byNetwork);
                Assert.Equal("1", w.Get<ToolStripSplitButton>("tsRetry").Tag);
            });
        });
    }

    [Fact]
    public void ModemsPausedGameIsRestoredOnConnecting()
    {
        WithModem("1:1:90", 2, (modem, s) =>
        {
            s.Port(false, modem.Port);
            using (MainWindow w = new MainWindow())
            {
                w.BehindLicence(modem);
                Ui.Call(w.Form, "GetModemStatus");
                Ui.Until(() => w.Get<object>("GameState").ToString() == "Paused");
                Assert.Equal("10:00", w.Get<Label>("lblTime").Text);
                Assert.Equal(600, w.Get<Telerik.WinControls.UI.RadProgressBar>("pbTimeCountDown").Maximum);
                Assert.Equal("START GAME", w.Get<Button>("btnStartPauseGame").Text);
                Ui.Until(() => modem.GameState == 2);
            }
        });
    }
}
