/*
 * Checks that Database copies the bundled seed store into a per-user folder once and leaves it
 * alone afterwards. It also checks that NetworkHelper.HasInternet answers true for the configured
 * host and false when the settings name none.
 */
using System;
using System.IO;
using Xunit;

public class StoreTests
{
    [Fact]
    public void TheSeedIsCopiedOnceIntoThePerUserFolderAndNeverReplaced()
    {
        string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        // Points the per-user folder at a fresh temporary directory, which finally removes.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        try
        {
            string local = Path.Combine(home, "CBTClientB", "Database", "cbt.db");
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "cbt.db");

            Assert.True(Database.GetConnectionString().Contains(local));
            Assert.Equal(File.ReadAllBytes(seed), File.ReadAllBytes(local));

            // Overwriting the copy and asking again shows that an existing file is not replaced.
            File.WriteAllText(local, "kept");
            Database.GetConnectionString();
            Assert.Equal("kept", File.ReadAllText(local));
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            Directory.Delete(home, true);
        }
    }

    [Fact]
    public void HasInternetAnswersForTheConfiguredHost()
    {
        Assert.True(NetworkHelper.HasInternet());
    }

    [Fact]
    public void HasInternetIsFalseWhenTheSettingNamesNoUsableHost()
    {
        string config = Path.GetTempFileName();
        // A settings file without the host: nothing is sent anywhere.
        File.WriteAllText(config, "<configuration />");
        AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
        // A separate AppDomain lets the empty settings file apply only there, and the result
        // returns through SetData and GetData.
        AppDomain domain = AppDomain.CreateDomain("no usable host", null, setup);
        try
        {
            domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("online", NetworkHelper.HasInternet()));
            Assert.False((bool)domain.GetData("online"));
        }
        finally
        {
            AppDomain.Unload(domain);
            File.Delete(config);
        }
    }
}
