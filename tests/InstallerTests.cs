using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Installer;
using Microsoft.Win32;
using TGMTcontrols;
using Xunit;

/// <summary>
/// Install and Uninstall end by invoking the form's thread, which throws on a form never shown,
/// after all their file work.
/// </summary>
public class InstallerTests
{
    const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\TrackingANPR-CUDA";

    // A form whose install folder box was set to a new temp folder, or to the program folder in it
    // with no trailing separator; gives the folder it installs to.
    static Form1 NewInstaller(out string installDir, bool programFolder = false)
    {
        string dir = Path.Combine(Path.GetTempPath(), "inst-" + Guid.NewGuid().ToString("N"));
        installDir = Path.Combine(dir, "TrackingANPR-CUDA");
        var form = new Form1();
        Reflect.Get<BrowseDir>(form, "txt_installDir").Text = programFolder ? installDir : dir;
        return form;
    }

    static void Install(Form1 form, bool deleteOldData)
    {
        Assert.Throws<InvalidOperationException>(() => Reflect.Call(form, "Install", false, false, deleteOldData));
    }

    static void Uninstall(Form1 form)
    {
        Assert.Throws<InvalidOperationException>(() => Reflect.Call(form, "Uninstall"));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void InstallPutsProgramDataAndUninstallEntryThenUninstallRemovesThem(bool programFolder)
    {
        Form1 form = NewInstaller(out string dir, programFolder);
        Install(form, false);

        Assert.True(File.Exists(Path.Combine(dir, "TrackingANPR-CUDA.exe")));
        Assert.True(File.Exists(Path.Combine(dir, "db.sqlite3")));
        Assert.StartsWith("[TrackingANPR]", File.ReadAllText(Path.Combine(dir, "config.ini")));
        Assert.True(File.Exists(Path.Combine(dir, "Uninstall.bat")));
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(UninstallKey))
        {
            Assert.Equal(Path.Combine(dir, "TrackingANPR-CUDA.exe"), (string)key.GetValue("DisplayIcon"));
        }

        Uninstall(form);
        Assert.False(Directory.Exists(dir));
        Assert.Null(Registry.CurrentUser.OpenSubKey(UninstallKey));
    }

    [Fact]
    public void ReinstallKeepsTheDatabaseAndSettingsUnlessOldDataIsDeleted()
    {
        Form1 form = NewInstaller(out string dir);
        Install(form, false);
        string db = Path.Combine(dir, "db.sqlite3");
        string config = Path.Combine(dir, "config.ini");
        File.WriteAllText(db, "old");
        File.WriteAllText(config, "old");

        Install(form, false);
        Assert.Equal("old", File.ReadAllText(db));
        Assert.Equal("old", File.ReadAllText(config));
        Install(form, true);
        Assert.Equal(0, new FileInfo(db).Length);
        Assert.StartsWith("[TrackingANPR]", File.ReadAllText(config));

        // While the program runs (its file held), a reinstall hands its error to the form's thread
        // instead of ending the installer.
        using (File.Open(Path.Combine(dir, "TrackingANPR-CUDA.exe"), FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            Install(form, false);
        }
        Uninstall(form);
    }

    [Fact]
    public void RecentFoldersListTheLastSavedFirstAndOnce()
    {
        string a = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        string b = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        PopupRecent.SaveStream(a);
        PopupRecent.SaveStream(b);
        PopupRecent.SaveStream(a);

        var shown = (List<string>)Reflect.Call(PopupRecent.GetInstance(), "ReadRecent");
        Assert.Equal(new[] { a, b }, shown.Take(2));
        Assert.Single(shown, p => p == a);
    }
}
