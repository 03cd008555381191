using System.IO;
using com.talsaria.DataLink;
using NUnit.Framework;

namespace DataLinkTests
{
    [TestFixture]
    public class ConfigurationTests
    {
        [Test]
        public void ReadsConnectionStringsAndDefault()
        {
            Configuration.RefreshConfiguration();
            Assert.AreEqual("Default", Configuration.DefaultConnectionString.Name);
            Assert.AreEqual("hibernate.cfg.xml", Configuration.DefaultConnectionString.ProviderName);
            StringAssert.Contains("Database=yxhis", Configuration.GetConnectionString("YXHIS").ConnectionString);
        }

        [Test]
        public void AddSaveRefreshAndRemoveConnectionString()
        {
            string file = Path.Combine(Configuration.ConfigurationPath, "DataLink.config");
            string original = File.ReadAllText(file);
            try
            {
                Configuration.RefreshConfiguration();
                Configuration.AddConnectionString("Secret", "hibernate.cfg.xml", true, "Server=127.0.0.1;Password=x", false);
                Assert.Throws<System.Exception>(() => Configuration.AddConnectionString("Secret", "a", false, "b", false));
                Configuration.SaveConfiguration();
                Assert.IsFalse(File.ReadAllText(file).Contains("Password=x"));

                Configuration.RefreshConfiguration();
                ConnectionConfiguration cs = Configuration.GetConnectionString("Secret");
                Assert.IsTrue(cs.Encrypted);
                Assert.AreEqual("Server=127.0.0.1;Password=x", cs.ConnectionString);
                Assert.AreEqual("Default", Configuration.DefaultConnectionString.Name);

                Configuration.RemoveConnectionString("Secret");
                Configuration.SaveConfiguration();
                Configuration.RefreshConfiguration();
                Assert.IsNull(Configuration.GetConnectionString("Secret"));
                Assert.AreEqual(2, Configuration.ConnectionStrings.Length);
            }
            finally
            {
                File.WriteAllText(file, original);
                Configuration.RefreshConfiguration();
            }
        }

        [Test]
        public void StringEncryptionRoundTrip()
        {
            string enc = StringCryptography.RijndealEncrypt("Password=患者");
            Assert.AreNotEqual("Password=患者", enc);
            Assert.AreEqual("Password=患者", StringCryptography.RijndealDecrypt(enc));
        }
    }
}
