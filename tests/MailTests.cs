/*
 * Tests the contact-mail operation MailGonder against a local SMTP stub. SmtpStub starts the stub
 * once for the class with the account, password and certificate it accepts, and reads back the
 * stored messages. Each test makes a company whose SiteAyarlari settings point at the stub. The
 * tests check the recipients, the HTML-escaped fields, the optional phone paragraph and the return
 * strings. They also check that no message is stored when a setting is missing or the password is
 * wrong.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using DalveLix.ListModel;
using DalveLix.Models;
using Xunit;

namespace DalveLix.Tests
{
    /// <summary>Runs stubs/smtp_server.py for the mail tests, writing into a fresh folder.</summary>
    public class SmtpStub : IDisposable
    {
        public const int Port = 8725;
        /// <summary>
        /// A new folder is used per run, so messages from earlier runs are never counted.
        /// </summary>
        public readonly string Klasor = Path.Combine(Path.GetTempPath(), "smtp-" + Guid.NewGuid().ToString("N"));
        readonly Process islem;

        public SmtpStub()
        {
            var stubs = Path.Combine(HostFixture.Kok, "stubs");
            // The stub gets the account and password that the passing test stores; the test using
            // another password expects an error.
            islem = HostFixture.Baslat(Port, "smtp_server.py", Port, "site@acme.test", "gizli",
                Path.Combine(stubs, "localhost.crt"), Path.Combine(stubs, "localhost.key"), Klasor);
        }

        /// <summary>Each message taken: its headers, then its base64 body decoded.</summary>
        public string[] Mesajlar() => !Directory.Exists(Path.Combine(Klasor, "new")) ? new string[0]
            : Directory.GetFiles(Path.Combine(Klasor, "new")).Select(File.ReadAllText).Select(m => m.Split(new[] { "\n\n" }, 2, StringSplitOptions.None))
                .Select(p => p[0] + "\n\n" + Encoding.UTF8.GetString(Convert.FromBase64String(p[1]))).ToArray();

        public void Dispose() { islem.Kill(); }
    }

    [Collection("host")]
    public class MailTests : IClassFixture<SmtpStub>
    {
        readonly IVeriServis servis;
        readonly SmtpStub smtp;
        public MailTests(HostFixture f, SmtpStub s) { servis = f.Client; smtp = s; }

        static int Firma(string parola, bool parolaVar = true)
        {
            var firma = new Firmalar { FirmaAdi = "Postaci" };
            HostFixture.Ekle(firma);
            // Each entry is split at its first colon only, so AliciEmail keeps its comma-separated
            // list of two addresses.
            var ayarlar = new[] { "AliciEmail:satis@acme.test, destek@acme.test", "EmailSunucu:localhost",
                "EmailKullaniciAdi:site@acme.test", "EmailSunucuPort:" + SmtpStub.Port, "EmailParola:" + parola };
            // Take(4) drops the last entry, EmailParola, to model a missing setting.
            HostFixture.Ekle(ayarlar.Take(parolaVar ? 5 : 4).Select(a => a.Split(new[] { ':' }, 2))
                .Select(a => (object)new Sabitler { FirmaId = firma.Id, Tur = "SiteAyarlari", Parametre = a[0], Deger = a[1] }).ToArray());
            return firma.Id;
        }

        /// <summary>
        /// The name and subject contain &lt;, &gt; and &amp;, so the body shows whether they were
        /// HTML-escaped.
        /// </summary>
        string Gonder(int firmaId, string telefon) => servis.MailGonder(new EpostaVeri
        {
            FirmaId = firmaId, Adsoyad = "Ali <Veli>", Email = "ali@musteri.test", Telefon = telefon, Konu = "Teklif & fiyat", Mesaj = "Merhaba"
        });

        [Fact]
        public void MailGonder_sends_the_contact_mail_with_the_phone_paragraph_only_when_given()
        {
            var firmaId = Firma("gizli");

            Assert.Equal("Epostanız iletilmiştir.", Gonder(firmaId, "555 1234"));
            Assert.Equal("Epostanız iletilmiştir.", Gonder(firmaId, null));

            var mesajlar = smtp.Mesajlar();
            Assert.Equal(2, mesajlar.Length);
            foreach (var m in mesajlar)
            {
                Assert.Contains("Subject: Teklif & fiyat", m);
                Assert.Contains("satis@acme.test", m);
                Assert.Contains("destek@acme.test", m);
                Assert.Contains("Ali &lt;Veli&gt;", m);
                Assert.Contains("Teklif &amp; fiyat", m);
            }
            // The phone line appears only in the mail where a number was given.
            Assert.Single(mesajlar, m => m.Contains("Telefon :555 1234"));
            Assert.Single(mesajlar, m => !m.Contains("Telefon"));
        }

        [Fact]
        public void MailGonder_sends_nothing_when_a_setting_is_missing_and_returns_the_error_on_a_wrong_password()
        {
            // Messages from the other test may already be in the shared folder, so the count is
            // compared before and after.
            var once = smtp.Mesajlar().Length;

            // With the password missing, the empty string is expected; with a wrong password, a
            // non-empty error text. Neither case stores a message.
            Assert.Equal("", Gonder(Firma("gizli", parolaVar: false), "555"));
            var hata = Gonder(Firma("yanlis"), "555");

            Assert.NotEqual("", hata);
            Assert.NotEqual("Epostanız iletilmiştir.", hata);
            Assert.Equal(once, smtp.Mesajlar().Length);
        }
    }
}
