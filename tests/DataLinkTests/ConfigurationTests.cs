/*
 * Exercises the static Configuration store of connection strings: loading with
 * RefreshConfiguration, reading the default and named entries, concurrent first reads, and an add,
 * save, reload and remove cycle against DataLink.config in ConfigurationPath. It also checks the
 * string encryption that encrypted entries depend on. The store is static and shared, so each test
 * calls RefreshConfiguration first to start from the file's contents.
 */
using System.IO;
using System.Linq;
using System.Threading;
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
            // GetConnectionString looks the entry up by name; only the database part of the string
            // is checked.
            StringAssert.Contains("Database=yxhis", Configuration.GetConnectionString("YXHIS").ConnectionString);

            // Threads reading at once on first use all see the whole list.
            for (int round = 0; round < 100; round++)
            {
                // Refreshing inside the loop resets the store each round, so all 100 rounds race
                // four threads on a freshly refreshed store.
                Configuration.RefreshConfiguration();
                int[] counts = new int[4];
                // Each lambda captures its own i from Select, so thread i writes only counts[i];
                // the array is read only after every Join.
                Thread[] threads = Enumerable.Range(0, 4).Select(i => new Thread(() => counts[i] = Configuration.ConnectionStrings.Length)).ToArray();
                foreach (Thread t in threads) t.Start();
                foreach (Thread t in threads) t.Join();
                // Two is the number of entries in the test config, so a thread that saw a partly
                // loaded list would record a smaller count.
                CollectionAssert.AreEqual(new[] { 2, 2, 2, 2 }, counts);
            }
        }

        [Test]
        public void AddSaveRefreshAndRemoveConnectionString()
        {
            string file = Path.Combine(Configuration.ConfigurationPath, "DataLink.config");
            // The file's text is kept so the finally block can write it back even when an assert
            // fails, leaving the config as other tests expect it.
            string original = File.ReadAllText(file);
            try
            {
                Configuration.RefreshConfiguration();
                Configuration.AddConnectionString("Secret", "hibernate.cfg.xml", true, "Server=127.0.0.1;Password=x", false);
                // A second entry under an existing name throws, and Assert.Throws requires exactly
                // System.Exception, not a subclass.
                Assert.Throws<System.Exception>(() => Configuration.AddConnectionString("Secret", "a", false, "b", false));
                Configuration.SaveConfiguration();
                // The saved file must not hold the connection string in plain text.
                Assert.IsFalse(File.ReadAllText(file).Contains("Password=x"));

                Configuration.RefreshConfiguration();
                ConnectionConfiguration cs = Configuration.GetConnectionString("Secret");
                Assert.IsTrue(cs.Encrypted);
                // After reload the entry comes back decrypted, and adding it left the default
                // entry unchanged.
                Assert.AreEqual("Server=127.0.0.1;Password=x", cs.ConnectionString);
                Assert.AreEqual("Default", Configuration.DefaultConnectionString.Name);

                Configuration.RemoveConnectionString("Secret");
                Configuration.SaveConfiguration();
                Configuration.RefreshConfiguration();
                Assert.IsNull(Configuration.GetConnectionString("Secret"));
                // The store is back to its two original entries once the removal is saved and
                // reloaded.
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
            // The non-ASCII characters check that the round trip keeps Unicode text intact.
            string enc = StringCryptography.RijndealEncrypt("Password=患者");
            Assert.AreNotEqual("Password=患者", enc);
            Assert.AreEqual("Password=患者", StringCryptography.RijndealDecrypt(enc));
        }
    }
}
