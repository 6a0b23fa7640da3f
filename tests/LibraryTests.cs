/*
 * Tests the preprocessing library on the way from a CSV extract to an encrypted file. One test
 * runs the whole chain and decrypts the result back with Program.Dekrypter. The others pin down
 * how CsvFil rejects bad files and counts bad rows, the limit on birth numbers per row, and Fnr
 * validation. They also cover storing and matching a FeltValg, reading a NokkelSett file, and
 * KryptoKomponent's rule that only the matching private key opens a wrapped key.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using LORRINOR.BriviVio.PreProsessering.Lib;
using Eksempel = LORRINOR.BriviVio.PreProsessering.Eksempel;
using Xunit;

namespace LORRINOR.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// The tests expect Fnr1 and Fnr2 to pass Fnr.Validate, and DNr to pass only ValidateAsDNr.
        /// </summary>
        private const string Fnr1 = "01017010170";
        private const string Fnr2 = "15038510190";
        private const string DNr = "41017010083";

        /// <summary>
        /// The whole chain as BehandlerData joins it, for one chunk: CsvFil, a stored FeltValg,
        /// the three wrappers and the file, then decrypted back with the COM class.
        /// </summary>
        [Fact]
        public void Extract_EncryptedToFile_DecryptsBackToItsRows()
        {
            string katalog = TestFiler.NyKatalog();
            string csv = TestFiler.Skriv(katalog, "uttrekk.csv",
                "Navn,Fnr,MorFnr,Kommune,Hpr",
                "Kari," + Fnr1 + "," + Fnr2 + ",Oslo,1234567",
                "\"Per\"," + DNr + "," + Fnr1 + ",Bergen,7654321");
            // LagNokkelFil writes fresh key pairs and returns the nokler.xml path. The private
            // keys it leaves beside that file are what Dekrypter uses at the end.
            NokkelKilde kilde = new NokkelKilde(NokkelValg.NokkelFraFil, Eksempel.Program.LagNokkelFil(katalog));

            CsvFil valgt = new CsvFil(csv, ",");
            // MuligType is only the type guessed from the column contents. Type is still set by
            // hand below, and that is what FeltValg stores.
            Assert.Equal(KolonneType.Fødselsnummer, valgt.Kolonner[2].MuligType);
            Assert.Equal(KolonneType.Normal, valgt.Kolonner[3].MuligType);
            Assert.Equal(KolonneType.Helsepersonellnummer, valgt.Kolonner[4].MuligType);
            valgt.Kolonne("Fnr").Type = KolonneType.Fødselsnummer;
            valgt.Kolonne("MorFnr").Type = KolonneType.Fødselsnummer;
            valgt.Kolonne("Hpr").Type = KolonneType.Helsepersonellnummer;
            string navn = "kjede-" + Guid.NewGuid().ToString("N");
            // The constructor stores the choice under its name, and the GUID keeps the names apart
            // between runs.
            new FeltValg(navn, valgt);

            CsvFil fil = new CsvFil(csv, ",");
            // A second CsvFil over the same file takes its column types from the stored choice.
            // That gives the two birth-number columns, Fnr and MorFnr, counted next.
            fil.FeltValg = FeltValg.GetByName(navn);
            Assert.Equal(2, fil.AntallPersonNummer);
            fil.LeggTilGyldighetskolonnerForPersonnummer();
            Avsender avsender = new Avsender("Ola", "Prosjekt", "Register", "LN1");
            ArrayList fremdrift = new ArrayList();
            ProgressChangedEventHandler meld = delegate(object s, ProgressChangedEventArgs e) { fremdrift.Add(e.Progress); };

            // Both wrappers get the span 0 to noRows, so the whole file goes into one chunk.
            AnnetRegisterMeldingHosKildeWrapper hosKilde = new AnnetRegisterMeldingHosKildeWrapper(fil, avsender, meld, fil.noRows(), 0, fil.noRows());
            AnnetRegisterMeldingTilTPFWrapper tilTpf = new AnnetRegisterMeldingTilTPFWrapper(hosKilde, kilde, meld, 0, fil.noRows());
            // These write uttrekk_HosKilde.xml and uttrekk_TilTPF.xml beside the CSV. The first
            // contains Datablokk elements and the second a KeyCipherValue.
            hosKilde.ToFile(csv);
            tilTpf.ToFile(csv);
            Assert.Contains("<Datablokk>", File.ReadAllText(Path.Combine(katalog, "uttrekk_HosKilde.xml")));
            Assert.Contains("<KeyCipherValue>", File.ReadAllText(Path.Combine(katalog, "uttrekk_TilTPF.xml")));
            // From here on, only progress from the KryptertMeldingWrapper run is recorded.
            fremdrift.Clear();
            KryptertMeldingWrapper kryptert = new KryptertMeldingWrapper(tilTpf, kilde, meld, 0, 6);
            kryptert.ToFile(csv, 1);
            kryptert.Avslutt();
            // The wrapper is made with the span 0 to 6. By the end of Avslutt, the recorded values
            // are 1 through 6, followed by 6 once more.
            Assert.Equal(new long[] { 1, 2, 3, 4, 5, 6, 6 }, fremdrift.ToArray(typeof(long)));

            // Reading the outer envelope back with XmlSerializer checks its header: the message
            // type, TPF as receiver, IPLOS2 as final receiver, and the key named TPF.
            KryptertMelding.KryptertMelding konvolutt = (KryptertMelding.KryptertMelding)new XmlSerializer(typeof(KryptertMelding.KryptertMelding))
                .Deserialize(File.OpenText(Path.Combine(katalog, "uttrekk.xml")));
            Assert.Equal("AnnetRegisterMeldingTilTPF", konvolutt.MeldingsType);
            Assert.Equal("TPF", konvolutt.Mottaker);
            Assert.Equal("IPLOS2", konvolutt.EndeligMottaker);
            Assert.Equal("TPF", konvolutt.EncryptedKey.KeyInfo.KeyName.Value);
            Assert.Equal("#EncryptedBody", konvolutt.EncryptedData.KeyInfo.RetrievalMethod.URI);

            string[] data;
            // Dekrypter opens the envelope with tpf.privat, then every inner KryptertBody with
            // iplos.privat.
            XmlDocument melding = Eksempel.Program.Dekrypter(Path.Combine(katalog, "uttrekk.xml"), katalog, out data);
            Assert.Equal("Ola", TestFiler.Tekst(melding, "Avsender", 0));
            Assert.Equal("LN1", TestFiler.Tekst(melding, "LopenummerNokkel", 0));
            Assert.Equal("IPLOS", TestFiler.Tekst(melding, "KeyName", 0));
            Assert.Equal("2", TestFiler.Tekst(melding, "AntallElementer", 0));
            XmlNodeList fnr = melding.GetElementsByTagName("FNr");
            // The values come unit by unit in column order: Kari gives Fnr1 then Fnr2, and Per
            // gives DNr then Fnr1.
            Assert.Equal(new string[] { Fnr1, Fnr2, DNr, Fnr1 }, new string[] { fnr[0].InnerText, fnr[1].InnerText, fnr[2].InnerText, fnr[3].InnerText });
            Assert.Equal("2", ((XmlElement)fnr[1]).GetAttribute("Ident"));
            Assert.Equal("7654321", TestFiler.Tekst(melding, "HPRnr", 1));
            Assert.Equal(2, data.Length);
            // Each Datablokk keeps only the columns left Normal plus the validity columns. The
            // birth numbers and the HPR number travel outside it, and the quotes around Per are
            // gone. FnrGyldig is D for the D-number and F for the birth numbers.
            Assert.Equal("<Data><Navn>Kari</Navn><Kommune>Oslo</Kommune><FnrGyldig>F</FnrGyldig><MorFnrGyldig>F</MorFnrGyldig></Data>", data[0]);
            Assert.Equal("<Data><Navn>Per</Navn><Kommune>Bergen</Kommune><FnrGyldig>D</FnrGyldig><MorFnrGyldig>F</MorFnrGyldig></Data>", data[1]);
        }

        [Fact]
        public void CsvFil_RefusesBadFilesAndCountsBadRows()
        {
            string katalog = TestFiler.NyKatalog();
            // In order, the refused files are: a missing path, a file with a .dat name, an empty
            // file, a file with only a header row, a header broken by an open quote, and two
            // column names that differ only in case.
            Assert.Throws<UgyldigFilbaneIOException>(() => new CsvFil(Path.Combine(katalog, "finnes.csv"), ","));
            Assert.Equal("Feil filformat", Assert.Throws<Exception>(() => new CsvFil(TestFiler.Skriv(katalog, "a.dat", "A"), ",")).Message);
            Assert.Throws<FilSomErTomIOException>(() => new CsvFil(TestFiler.Skriv(katalog, "tom.csv"), ","));
            Assert.Throws<FilSomErTomIOException>(() => new CsvFil(TestFiler.Skriv(katalog, "bare.csv", "A,B"), ","));
            Assert.Throws<OverskrifterManglerIOException>(() => new CsvFil(TestFiler.Skriv(katalog, "data.csv", "\"Kari,Oslo", "Per,Bergen"), ","));
            Assert.Throws<LikeKolonneNavnIOException>(() => new CsvFil(TestFiler.Skriv(katalog, "like.txt", "Fnr;FNR", "1;2"), ";"));

            // Of the three data rows, the row 3 has too few fields. noRows still counts all three,
            // while RowErrors counts the short one.
            CsvFil fil = new CsvFil(TestFiler.Skriv(katalog, "feil.csv", "A;B", "1;2", "3", "4;5"), ";");
            Assert.Equal(1, fil.RowErrors);
            Assert.Equal(3, fil.noRows());
            // Asking for 4 rows from a file with 3 traces as follows. The short row is logged at
            // 2, the two good rows become elements, and the missing fourth is logged as end of
            // file, so Errors is 2. The log goes to feil.log beside the CSV.
            AnnetRegisterMeldingHosKildeWrapper melding = new AnnetRegisterMeldingHosKildeWrapper(fil, new Avsender("N", "P", "R", ""), 4);
            Assert.Equal(2, melding.Errors);
            Assert.Equal(2u, melding.AntallElementer);
            string[] logg = File.ReadAllLines(Path.Combine(katalog, "feil.log"));
            Assert.Equal("2 : Rad 2 inneholder feil antall felter i forhold til angitte kolonner.", logg[0]);
            Assert.Equal("4 : Unexpected End of file. Skipped 1 rows", logg[1]);

            // A quoted field keeps the separator inside it and loses its quotes.
            CsvFil sitert = new CsvFil(TestFiler.Skriv(katalog, "sitert.csv", "Navn|Sted", "\"Per|jr\"|Oslo"), "|");
            Assert.Equal(0, sitert.RowErrors);
            Assert.Equal(new string[] { "Per|jr", "Oslo" }, sitert.getNextRow());
        }

        [Fact]
        public void RowWithMoreBirthNumbersThanMaxPersonNummer_IsLoggedAndSkipped()
        {
            string katalog = TestFiler.NyKatalog();
            CsvFil fil = new CsvFil(TestFiler.Skriv(katalog, "tre.csv", "F1,F2,F3", Fnr1 + "," + Fnr2 + "," + DNr), ",");
            foreach (CsvKolonne kolonne in fil.Kolonner) kolonne.Type = KolonneType.Fødselsnummer;
            fil.LeggTilGyldighetskolonnerForPersonnummer();
            // The limit traced here is 2 birth numbers per row. The row with 3 is logged with that
            // limit and left out, so Enheter is empty and Errors is 1.
            AnnetRegisterMeldingHosKildeWrapper melding = new AnnetRegisterMeldingHosKildeWrapper(fil, new Avsender("N", "P", "R", ""), 1);
            Assert.Equal(1, melding.Errors);
            Assert.Empty(melding.IndreMelding.Enheter);
            Assert.Equal("1 : Antall fødselsnummer overskred: 2", File.ReadAllLines(Path.Combine(katalog, "tre.log"))[0]);
        }

        [Fact]
        public void Fnr_TellsBirthNumberDNumberAndInvalid()
        {
            // A changed last digit, ten digits, a letter or null all give false rather than an
            // exception.
            Assert.True(new Fnr(Fnr1).Validate());
            Assert.False(new Fnr(DNr).Validate());
            Assert.True(new Fnr(DNr).ValidateAsDNr());
            Assert.False(new Fnr("01017010171").Validate());
            Assert.False(new Fnr("0101701017").Validate());
            Assert.False(new Fnr("0101701017x").ValidateAsDNr());
            Assert.False(new Fnr(null).Validate());
        }

        [Fact]
        public void FeltValg_StoredFoundAndFitsOnlyFilesWithItsColumns()
        {
            string katalog = TestFiler.NyKatalog();
            CsvFil fil = new CsvFil(TestFiler.Skriv(katalog, "a.csv", "Navn,Fnr", "Kari," + Fnr1), ",");
            fil.Kolonne("Fnr").Type = KolonneType.Fødselsnummer;
            string navn = "valg-" + Guid.NewGuid().ToString("N");
            new FeltValg(navn, fil);
            Assert.Throws<IOException>(() => new FeltValg(navn, fil));

            FeltValg lagret = FeltValg.GetByName(navn);
            // Listing this process's open descriptors under /proc shows that GetByName leaves no
            // file named after the choice open.
            System.Diagnostics.Process ls = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ls", "-l /proc/" + System.Diagnostics.Process.GetCurrentProcess().Id + "/fd") { RedirectStandardOutput = true, UseShellExecute = false });
            Assert.DoesNotContain(navn, ls.StandardOutput.ReadToEnd());
            // Only the typed Fnr column is stored; Navn, left Normal, is not.
            Assert.Single(lagret.Kolonner);
            Assert.Equal(KolonneType.Fødselsnummer, lagret.Kolonner[0].Type);
            Assert.Null(FeltValg.GetByName("finnes-ikke-" + navn));
            // The three files show that position counts. An extra column after the stored ones is
            // accepted, but Fnr moved to the front is not.
            Assert.True(lagret.IsAnvendbar(fil.Kolonner));
            Assert.True(lagret.IsAnvendbar(new CsvFil(TestFiler.Skriv(katalog, "b.csv", "Navn,Fnr,Kommune", "Per," + Fnr2 + ",Oslo"), ",").Kolonner));
            Assert.False(lagret.IsAnvendbar(new CsvFil(TestFiler.Skriv(katalog, "c.csv", "Fnr,Navn", Fnr2 + ",Per"), ",").Kolonner));
        }

        [Fact]
        public void NokkelSett_ReadsKeyFileWithAndWithoutKey()
        {
            string katalog = TestFiler.NyKatalog();
            string nokkelFil = Eksempel.Program.LagNokkelFil(katalog);
            // GetNavn gives the name from the last FindNokkelSett call: IPLOS with false as the
            // second argument, TPF with true.
            Assert.True(NokkelSett.FindNokkelSett(nokkelFil, false));
            Assert.Equal("IPLOS", NokkelSett.GetNavn());
            Assert.True(NokkelSett.FindNokkelSett(nokkelFil, true));
            Assert.Equal("TPF", NokkelSett.GetNavn());

            string utenNokkel = TestFiler.Skriv(katalog, "uten.xml", "<NokkelSett><Annet>x</Annet></NokkelSett>");
            // A file without a key element gives false, and so does a missing file. NokkelKilde
            // puts its own prefix in front of the same error message.
            Assert.False(NokkelSett.FindNokkelSett(utenNokkel, true));
            Assert.Equal("Denne XML-en inneholder ikke noe nøkkelsett", NokkelSett.GetErrorMessage());
            Exception feil = Assert.Throws<Exception>(() => new NokkelKilde(NokkelValg.NokkelFraFil, utenNokkel));
            Assert.Equal("Får ikke åpnet nøkkel fil. Feilmeldingen var Denne XML-en inneholder ikke noe nøkkelsett", feil.Message);
            Assert.False(NokkelSett.FindNokkelSett(Path.Combine(katalog, "borte.xml"), true));
        }

        [Fact]
        public void KryptoKomponent_DecryptsOnlyWithTheMatchingPrivateKey()
        {
            KryptoKomponent komponent = new KryptoKomponent();
            string publicKey, privateKey, annenPublic, annenPrivate;
            komponent.CreateKeys(out publicKey, out privateKey);
            komponent.CreateKeys(out annenPublic, out annenPrivate);
            // EncryptBody needs CreateEncryptedKey to run first, and DecryptBody on the instance
            // that encrypted throws as well.
            Assert.Throws<InvalidOperationException>(() => komponent.EncryptBody("x"));
            string nokkel = komponent.CreateEncryptedKey(publicKey);
            string chiffer = komponent.EncryptBody("<a>æøå</a>");
            Assert.Throws<InvalidOperationException>(() => komponent.DecryptBody(chiffer));

            IDecryption dekrypter = new KryptoKomponent();
            // LoadKey with the private key of the pair that wrapped the key lets the text come
            // back whole, non-ASCII letters included. The other pair's private key makes LoadKey
            // throw.
            dekrypter.LoadKey(privateKey, nokkel);
            Assert.Equal("<a>æøå</a>", dekrypter.DecryptBody(chiffer));
            Assert.ThrowsAny<Exception>(() => dekrypter.LoadKey(annenPrivate, nokkel));
            Assert.StartsWith("LORRINOR.BriviVio.PreProsessering.Lib,", komponent.GetAssemblyFullName());
        }
    }
}
