using System;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    /// <summary>
    /// One host for the whole run, opened as Program opens it, over a fresh database made from
    /// db/schema.sql, and a client channel to it.
    /// </summary>
    public class HostFixture : IDisposable
    {
        readonly ServiceHost host;
        readonly ChannelFactory<IVeriServis> factory;
        public IVeriServis Client { get; }
        /// <summary>The checkout's root folder.</summary>
        public static readonly string Kok = KokBul();
        static readonly string Baglanti = ConfigurationManager.ConnectionStrings["CMS_PanelContext"].ConnectionString;
        /// <summary>The full path of the test database file.</summary>
        public static readonly string Veritabani = Path.GetFullPath(new SQLiteConnectionStringBuilder(Baglanti).DataSource);

        static string KokBul()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public HostFixture()
        {
            File.Delete(Veritabani);
            using (var db = new SQLiteConnection(Baglanti))
            using (var cmd = db.CreateCommand())
            {
                db.Open();
                cmd.CommandText = File.ReadAllText(Path.Combine(Kok, "db", "schema.sql"));
                cmd.ExecuteNonQuery();
            }
            var adres = ConfigurationManager.AppSettings["ServisAdresi"];
            host = Program.Ac(adres);
            factory = new ChannelFactory<IVeriServis>(new BasicHttpBinding { MaxReceivedMessageSize = 1 << 24 }, adres);
            Client = factory.CreateChannel();
        }

        /// <summary>Starts stubs/BETIK with Debian's python3 and waits until it listens on the port.</summary>
        public static Process Baslat(int port, string betik, params object[] args)
        {
            var islem = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                Path.Combine(Kok, "stubs", betik) + " " + string.Join(" ", args)) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("localhost", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return islem;
        }

        /// <summary>Adds the given entities through the service's own context.</summary>
        public static void Ekle(params object[] kayitlar)
        {
            using (var db = new CMS_PanelContext())
            {
                foreach (var k in kayitlar) db.Set(k.GetType()).Add(k);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// A new company with two languages, the slots Dil1 and Dil2, as Sabitler rows of Tur
        /// "Diller"; returns its id and the two language ids.
        /// </summary>
        public static (int Id, int Dil1, int Dil2) Firma(string ad = "Firma")
        {
            var firma = new Firmalar { FirmaAdi = ad, IsAktif = true };
            Ekle(firma);
            var dil1 = new Sabitler { FirmaId = firma.Id, Parametre = "Dil1", Deger = "Türkçe", Tur = "Diller", Onay = true, Durum = true };
            var dil2 = new Sabitler { FirmaId = firma.Id, Parametre = "Dil2", Deger = "English", Tur = "Diller", Onay = true, Durum = true };
            Ekle(dil1, dil2);
            return (firma.Id, dil1.Id, dil2.Id);
        }

        public void Dispose()
        {
            factory.Close();
            host.Close();
        }
    }

    [CollectionDefinition("host")]
    public class HostCollection : ICollectionFixture<HostFixture> { }
}
