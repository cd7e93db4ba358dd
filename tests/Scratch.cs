using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh working folder for one test, prepared by mono-settings.sh as the program's own folder
/// is: the program's relative "Settings\..." paths land in it.
/// </summary>
public sealed class Scratch : IDisposable
{
    private readonly string Old = Environment.CurrentDirectory;
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "lpgs-" + Guid.NewGuid().ToString("N"));

    public Scratch(params string[] settings)
    {
        Directory.CreateDirectory(Path.Combine(Dir, "Settings"));
        foreach (string name in settings)
            File.Copy(Path.Combine(Root, "Laser_Point_Game_Software", "Settings", name), Path.Combine(Dir, "Settings", name));
        Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "mono-settings.sh") + "\" \"" + Dir + "\"") { UseShellExecute = false }).WaitForExit();
        Environment.CurrentDirectory = Dir;
    }

    public static string Root
    {
        get
        {
            string dir = Path.GetDirectoryName(typeof(Scratch).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "mono-settings.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    public string FileOf(string name) => Path.Combine(Dir, "Settings", name);
    public bool Has(string name) => File.Exists(FileOf(name));
    public string Read(string name) => File.ReadAllText(FileOf(name));
    public void Write(string name, string text) => File.WriteAllText(FileOf(name), text);

    /// <summary>Points PortSetting.xml at the modem stand-in (network) or at a serial port, connecting at start or not.</summary>
    public void Port(bool network, int port, string portName = "COM4") =>
        new BO.clsXMLPortSetting("Settings\\PortSetting.xml").CreateXmlFile(new BO.clsEnums.PortSetting
        {
            ConnectingByNetwork = network, Iptext = "127.0.0.1", PortNumber = port, PortName = portName,
            BaudRate = "115200", DataBits = "8", Parity = "None", StopBits = "One",
        });

    public void Dispose()
    {
        Environment.CurrentDirectory = Old;
        try { Directory.Delete(Dir, true); } catch { }
    }
}

/// <summary>The licence's registry values, put back as they were after a test.</summary>
public static class RegistryValues
{
    private const string Key = @"SOFTWARE\Laser Tag";

    public static object Get(string name)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key)) return key.GetValue(name);
    }

    public static void Set(string name, object value)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
        {
            if (value == null) key.DeleteValue(name, false); else key.SetValue(name, value);
        }
    }

    /// <summary>Runs a licence test and puts the registry values back as they were.</summary>
    public static void Keeping(Action test)
    {
        object act = Get("Act"), ll = Get("LL");
        try { test(); }
        finally
        {
            if (act == null && ll == null)
                Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            else
            {
                Set("Act", act);
                Set("LL", ll);
            }
        }
    }
}
