/*
 * Round-trips CompanyID through SaveSettings and LoadSettings while the working folder is the temp
 * folder, starting from the empty value in the UserSettings.xml beside the SettingManager
 * assembly. The finally block restores the working folder and that file's text, so the next run
 * again starts from an empty CompanyID.
 */
using System;
using System.IO;
using PELVEDEX.DataAcquisition.Client;
using Xunit;

public class SettingManagerTests
{
    [Fact]
    public void SavedChangeIsLoadedFromAnotherWorkingFolder()
    {
        string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(SettingManager).Assembly.CodeBase).LocalPath), "UserSettings.xml");
        string shipped = File.ReadAllText(file), cwd = Directory.GetCurrentDirectory();
        try
        {
            SettingManager.LoadSettings();
            Assert.Equal("", SettingManager.Settings["CompanyID"]);
            SettingManager.Settings["CompanyID"] = "42";
            Directory.SetCurrentDirectory(Path.GetTempPath());
            SettingManager.SaveSettings();
            SettingManager.LoadSettings();
            Assert.Equal("42", SettingManager.Settings["CompanyID"]);
        }
        finally
        {
            Directory.SetCurrentDirectory(cwd);
            File.WriteAllText(file, shipped);
        }
    }
}
