/*
 * Runs NokkelKilde against the local SOAP services that NokkelTjenester.Start serves on port 8932.
 * The first test covers the status check over both services, fetching both public keys, and a
 * whole encryption run whose file Program.Dekrypter opens again with the private keys in the same
 * folder. The second test checks the result when nothing answers on that port.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Xml;
using LORRINOR.BriviVio.PreProsessering.Lib;
using LORRINOR.BriviVio.PreProsessering.Stubs;
using Xunit;
using Eksempel = LORRINOR.BriviVio.PreProsessering.Eksempel;

namespace LORRINOR.Tests
{
    /// <summary>
    /// The key services at the addresses of App.config (127.0.0.1:8932), served by the stand-in.
    /// </summary>
    public class KeyServiceTests
    {
        public KeyServiceTests()
        {
            TestFiler.BeholdAppConfig();
        }

        [Fact]
        public void KeysFromTheServices_EncryptWhatTheirPrivateKeysDecrypt()
        {
            string katalog = TestFiler.NyKatalog();
            // Start makes the key pairs when a new folder has no nokler.xml, so the keys served
            // here and the private keys that Dekrypter reads below belong together.
            HttpListener tjenester = NokkelTjenester.Start(8932, katalog);
            try
            {
                ArrayList sjekket = new ArrayList();
                ProgressChangedEventHandler meld = delegate(object s, ProgressChangedEventArgs e) { sjekket.Add(e.Progress + "/" + e.Length); };
                NokkelKilde.TjenesteSjekket += meld;
                Assert.Equal(TjenesteStatus.OK, NokkelKilde.GetTjenesteStatus());
                // TjenesteSjekket is static, so the handler is removed again before other tests
                // run. One event per service gives 1/2 and then 2/2.
                NokkelKilde.TjenesteSjekket -= meld;
                Assert.Equal(new object[] { "1/2", "2/2" }, sjekket.ToArray());

                NokkelKilde kilde = new NokkelKilde(NokkelValg.NokkelFraTjeneste, null);
                Assert.Equal("IPLOS", kilde.LORRINORNokkel.Name);
                Assert.Equal("TPF", kilde.TPFNokkel.Name);

                string csv = TestFiler.Skriv(katalog, "tjeneste.txt", "Fnr\tKode", "01017010170\tA1");
                CsvFil fil = new CsvFil(csv, "\t");
                fil.Kolonner[0].Type = KolonneType.Fødselsnummer;
                fil.LeggTilGyldighetskolonnerForPersonnummer();
                AnnetRegisterMeldingHosKildeWrapper hosKilde = new AnnetRegisterMeldingHosKildeWrapper(fil, new Avsender("N", "P", "R", ""), 1);
                KryptertMeldingWrapper kryptert = new KryptertMeldingWrapper(new AnnetRegisterMeldingTilTPFWrapper(hosKilde, kilde), kilde, null, 6, 12);
                // With chunk number 2, the file gets the _2 suffix that is read below.
                kryptert.ToFile(csv, 2);

                string[] data;
                XmlDocument melding = Eksempel.Program.Dekrypter(Path.Combine(katalog, "tjeneste_2.xml"), katalog, out data);
                Assert.Equal("01017010170", TestFiler.Tekst(melding, "FNr", 0));
                Assert.Equal("<Data><Kode>A1</Kode><FnrGyldig>F</FnrGyldig></Data>", data[0]);
            }
            finally
            {
                // Stopping in finally frees the port for the test that expects nothing to listen
                // there.
                tjenester.Stop();
            }
        }

        [Fact]
        public void NoServiceListening_IsUtilgjengeligAndRefusedAsKeySource()
        {
            int sjekket = 0;
            ProgressChangedEventHandler meld = delegate(object s, ProgressChangedEventArgs e) { sjekket++; };
            NokkelKilde.TjenesteSjekket += meld;
            Assert.Equal(TjenesteStatus.Utilgjengelig, NokkelKilde.GetTjenesteStatus());
            NokkelKilde.TjenesteSjekket -= meld;
            Assert.Equal(2, sjekket);
            // With the services unreachable, the constructor refuses the service key choice with a
            // plain Exception.
            Exception feil = Assert.Throws<Exception>(() => new NokkelKilde(NokkelValg.NokkelFraTjeneste, null));
            Assert.Equal(FeilMelding.NokkelKildeUgyldigNokkelValg, feil.Message);
        }
    }
}
