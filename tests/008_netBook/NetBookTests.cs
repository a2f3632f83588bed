using System;
using System.IO;
using System.Reflection;
using VeldaLin.BaseLib.Singleton;
using Xunit;

namespace VeldaLin.Tests.NetBook
{
    public class NetBookTests
    {
        [Fact]
        public void DatabaseCheckRefusesAnEmptyConfiguration()
        {
            string path = Path.Combine(Path.GetTempPath(), "netbook-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            VeldaLin.Configuration.Configuration.AppDataPath = path;
            Manager.Settings = new VeldaLin.Configuration.Configuration();

            MethodInfo check = typeof(netBook.frmMain).Assembly.GetType("netBook.Program")
                .GetMethod("InitDatabaseConnection", BindingFlags.NonPublic | BindingFlags.Static);

            Assert.False((bool)check.Invoke(null, null));
            Assert.True(string.IsNullOrEmpty(Manager.Settings.DatabaseProvider));
        }
    }
}
