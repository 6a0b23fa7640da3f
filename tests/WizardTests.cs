/*
 * Drives the RegKrypt wizard window through its buttons, text boxes and lists, one fresh window
 * and temp folder per test instance. Controls are found by name anywhere in the window. Each click
 * is followed by a message pump, so step changes have happened before the next assert. Aktivt
 * reads the current step from pnl_content. Most tests walk the same path, from Velkommen through
 * Avsender and VelgFil to the key source. The stored-selection test then opens a second instance
 * in the same process as the next run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LORRINOR.BriviVio.PreProsessering.Lib;
using LORRINOR.BriviVio.PreProsessering.VeiviserSteg;
using Xunit;
using Eksempel = LORRINOR.BriviVio.PreProsessering.Eksempel;

namespace LORRINOR.Tests
{
    /// <summary>
    /// RegKrypt's window as Veiviser.Main opens it, driven through its buttons and the steps'
    /// controls (under Xvfb). The key services are not running, so they count as unavailable.
    /// </summary>
    public class WizardTests : IDisposable
    {
        private const string Fnr1 = "01017010170";
        /// <summary>
        /// xunit builds a new instance for every test, so each test starts on a new window and a
        /// new folder.
        /// </summary>
        private readonly Veiviser m_veiviser = new Veiviser();
        private readonly string m_katalog = TestFiler.NyKatalog();

        public WizardTests()
        {
            // This runs before Show, so steps that read settings while loading see App.config.
            TestFiler.BeholdAppConfig();
            m_veiviser.Show();
            // Pumping here lets the window load and show its first step before any assert runs.
            Application.DoEvents();
        }

        public void Dispose()
        {
            m_veiviser.Dispose();
        }

        private Felles Aktivt
        {
            // Find searches all descendants; the active step is the first child of pnl_content,
            // and the cast to Felles fails if that child is not a step.
            get { return (Felles)m_veiviser.Controls.Find("pnl_content", true)[0].Controls[0]; }
        }

        private T Kontroll<T>(string navn) where T : Control
        {
            // A missing name throws on the index, and a control of another kind throws on the
            // cast.
            return (T)m_veiviser.Controls.Find(navn, true)[0];
        }

        private void Klikk(string knapp)
        {
            Kontroll<Button>(knapp).PerformClick();
            // Clicking Neste while it is disabled leaves the step unchanged, as the navigation
            // test checks, so asserts on the step type catch a blocked move.
            Application.DoEvents();
        }

        private void Skriv(string tekstboks, string tekst)
        {
            // Setting Text raises TextChanged, and Neste's state already reflects the new text
            // without a pump, as the Avsender test shows.
            Kontroll<TextBox>(tekstboks).Text = tekst;
        }

        private bool NesteApen
        {
            get { return Kontroll<Button>("btn_neste").Enabled; }
        }

        /// <summary>
        /// Pumps the message loop until the active step is done (the timer of BehandlerData, the
        /// paint of SjekkerNokkelTjenester), at most a minute.
        /// </summary>
        private void VentTilFullfort()
        {
            // The deadline keeps a step that never finishes from hanging the run; the loop just
            // ends, and the following click or assert fails instead.
            DateTime slutt = DateTime.Now.AddMinutes(1);
            while (Aktivt.Tilstand != StegTilstand.Fullført && DateTime.Now < slutt)
            {
                Aktivt.Refresh();
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        private void FyllAvsender()
        {
            // The three values are all valid, so Neste ends up enabled on Avsender.
            Klikk("btn_neste");
            Skriv("tb_Navn", "Ola");
            Skriv("tb_Prosjekt", "Prosjekt");
            Skriv("tb_Register", "Register");
        }

        private string LesFil(string navn, params string[] linjer)
        {
            string fil = TestFiler.Skriv(m_katalog, navn, linjer);
            Skriv("tb_Fil", fil);
            Klikk("btn_LesInn");
            return fil;
        }

        /// <summary>
        /// From Velkommen through Avsender, VelgFil and the service check to VelgNokkelKilde with
        /// a key file read; gives the extract.
        /// </summary>
        private string TilFeltValg()
        {
            FyllAvsender();
            Klikk("btn_neste");
            // The file has two data rows; the second row's values are the ones checked after
            // decrypting in the stored-selection test.
            string fil = LesFil("uttrekk.csv", "Navn,Fnr", "Kari," + Fnr1, "Per,15038510190");
            Klikk("btn_neste");
            // The service check must reach Fullført before Neste moves on to VelgNokkelKilde.
            VentTilFullfort();
            Klikk("btn_neste");
            Skriv("tb_NokkelFil", Eksempel.Program.LagNokkelFil(m_katalog));
            Klikk("btn_LesInn");
            Klikk("btn_neste");
            // Landing on this step shows that the generated key file was accepted.
            Assert.IsType<VelgMetodeForFeltValg>(Aktivt);
            return fil;
        }

        [Fact]
        public void Navigation_StartsOnVelkommenAndForrigeGoesBack()
        {
            Assert.Equal("RegKrypt 1.0", m_veiviser.Text);
            Assert.IsType<Velkommen>(Aktivt);
            Assert.False(Kontroll<Button>("btn_forrige").Enabled);
            Assert.True(NesteApen);
            Klikk("btn_neste");
            Assert.IsType<LORRINOR.BriviVio.PreProsessering.VeiviserSteg.Avsender>(Aktivt);
            // The Avsender fields start empty, so Neste is closed until they are filled.
            Assert.False(NesteApen);
            Klikk("btn_neste");
            Assert.IsType<LORRINOR.BriviVio.PreProsessering.VeiviserSteg.Avsender>(Aktivt);
            Klikk("btn_forrige");
            Assert.IsType<Velkommen>(Aktivt);
            Assert.Equal("Avbryt", Kontroll<Button>("btn_avbryt").Text);
        }

        [Fact]
        public void Avsender_NeedsNavnProsjektRegisterOfValidCharacters()
        {
            FyllAvsender();
            Assert.True(NesteApen);
            Skriv("tb_Navn", "");
            Assert.False(NesteApen);
            // The angle brackets make the name invalid, even though it is not empty.
            Skriv("tb_Navn", "Ola <x>");
            Assert.False(NesteApen);
            Skriv("tb_Navn", "Ola");
            Assert.True(NesteApen);
            Klikk("btn_neste");
            Assert.IsType<VelgFil>(Aktivt);
        }

        [Fact]
        public void VelgFil_ShowsCsvFilErrorsAndOpensNesteForAReadableFile()
        {
            FyllAvsender();
            Klikk("btn_neste");
            // The first line opens a quote that is never closed, so no header row is found; only
            // the start of the message is checked.
            LesFil("uten.csv", "\"Kari,Oslo", "Per,Bergen");
            Assert.StartsWith("Filen mangler overskriftsrad.", Kontroll<Label>("lbl_Feil").Text);
            Assert.False(NesteApen);
            // The .dat extension is rejected with its own message.
            LesFil("data.dat", "A,B");
            Assert.Equal("Feil filformat", Kontroll<Label>("lbl_Feil").Text);
            LesFil("riktig.csv", "Navn,Fnr", "Kari," + Fnr1);
            // A successful read clears the error left by the earlier files.
            Assert.Equal("", Kontroll<Label>("lbl_Feil").Text);
            Assert.True(NesteApen);
        }

        [Fact]
        public void NokkelKilde_BadKeyFileShownAndServicesOffWhenUnavailable()
        {
            FyllAvsender();
            Klikk("btn_neste");
            LesFil("uttrekk.csv", "Navn,Fnr", "Kari," + Fnr1);
            Klikk("btn_neste");
            Assert.IsType<SjekkerNokkelTjenester>(Aktivt);
            VentTilFullfort();
            Klikk("btn_neste");
            Assert.IsType<VelgNokkelKilde>(Aktivt);
            // The services are not running here, so choosing them as the key source is disabled.
            Assert.False(Kontroll<RadioButton>("rb_NokkelTjeneste").Enabled);
            // The file is valid XML but holds no key set.
            Skriv("tb_NokkelFil", TestFiler.Skriv(m_katalog, "feil.xml", "<Nokler/>"));
            Klikk("btn_LesInn");
            Assert.Equal("Får ikke åpnet nøkkel fil. Feilmeldingen var Denne XML-en inneholder ikke noe nøkkelsett", Kontroll<Label>("lbl_Feil").Text);
            Assert.False(NesteApen);
        }

        /// <summary>
        /// Fields picked by hand and stored under a name, the extract encrypted beside itself, and
        /// the next run offered the stored selection, which skips picking and storing.
        /// </summary>
        [Fact]
        public void ManualSelection_StoredEncryptedAndOfferedAgain()
        {
            string fil = TilFeltValg();
            Kontroll<RadioButton>("rb_Manuell").Checked = true;
            Klikk("btn_neste");
            Assert.IsType<FeltPlukker>(Aktivt);
            ListView tilgjengelige = Kontroll<ListView>("lst_available");
            // Exactly one column, Fnr, is selected before adding.
            foreach (ListViewItem felt in tilgjengelige.Items) felt.Selected = felt.Text == "Fnr";
            Klikk("btn_add");
            Assert.Equal("Fnr", Kontroll<ListView>("lst_selected").Items[0].Text);
            Klikk("btn_neste");
            Assert.IsType<LagreInnstillinger>(Aktivt);
            // A unique name keeps this selection apart from ones stored by earlier runs, since
            // FeltValg.GetByName still finds it after the wizard ends.
            string navn = "veiviser-" + Guid.NewGuid().ToString("N");
            Skriv("tb_Navn", navn);
            Klikk("btn_neste");
            Assert.IsType<BehandlerData>(Aktivt);
            VentTilFullfort();
            Klikk("btn_neste");
            Assert.IsType<Oppsummering>(Aktivt);
            Assert.Equal("Fullfør", Kontroll<Button>("btn_avbryt").Text);
            Assert.Equal(navn, Kontroll<Label>("lbl_nyeInnstillinger").Text);

            string[] data;
            // The encrypted output sits beside the extract with an .xml extension; Dekrypter reads
            // it with the keys in the test folder and returns the message and the data rows.
            System.Xml.XmlDocument melding = Eksempel.Program.Dekrypter(Path.ChangeExtension(fil, ".xml"), m_katalog, out data);
            // The register name typed on Avsender comes back with 1/1 appended.
            Assert.Equal("Register 1/1", TestFiler.Tekst(melding, "Register", 0));
            Assert.Equal("15038510190", TestFiler.Tekst(melding, "FNr", 1));
            // The second row's other columns come back as XML, with a FnrGyldig element added to
            // them.
            Assert.Equal("<Data><Navn>Per</Navn><FnrGyldig>F</FnrGyldig></Data>", data[1]);
            Assert.NotNull(FeltValg.GetByName(navn));

            // The second window runs in the same process and stands for the next run, which must
            // offer the stored name in lst_Innstillinger.
            using (WizardTests neste = new WizardTests())
            {
                neste.TilFeltValg();
                ListBox lagrede = neste.Kontroll<ListBox>("lst_Innstillinger");
                lagrede.SelectedItem = navn;
                neste.Klikk("btn_neste");
                // Choosing the stored selection goes straight to processing, skipping FeltPlukker
                // and LagreInnstillinger.
                Assert.IsType<BehandlerData>(neste.Aktivt);
            }
        }

        /// <summary>
        /// FeltPlukker for Helsepersonellnummer takes one column guessed as an HPR number; a
        /// message box it shows is closed and counted.
        /// </summary>
        [Fact]
        public void FeltPlukker_ForHelsepersonellnummerTakesOneHprColumn()
        {
            CsvFil fil = new CsvFil(TestFiler.Skriv(m_katalog, "hpr.csv", "Navn,Hpr,Hpr2", "Kari,1234567,7654321"), ",");
            // The picker is tested on its own, hosted in a plain Form instead of the wizard.
            FeltPlukker plukker = new FeltPlukker(KolonneType.Helsepersonellnummer);
            using (Form vindu = new Form())
            using (Timer lukker = new Timer())
            {
                int meldinger = 0;
                lukker.Interval = 200;
                lukker.Tick += delegate
                {
                    // OpenForms is copied first because closing a form changes that collection
                    // while it is being enumerated. Every open form other than the host and the
                    // wizard is closed and counted.
                    foreach (Form melding in new System.Collections.ArrayList(Application.OpenForms))
                        if (melding != vindu && melding != m_veiviser) { melding.Close(); meldinger++; }
                };
                lukker.Start();
                vindu.Controls.Add(plukker);
                vindu.Show();
                plukker.CsvFil = fil;
                foreach (string felt in new string[] { "Hpr", "Hpr2" })
                {
                    foreach (ListViewItem k in ((ListView)plukker.Controls.Find("lst_available", true)[0]).Items) k.Selected = k.Text == felt;
                    ((Button)plukker.Controls.Find("btn_add", true)[0]).PerformClick();
                    Application.DoEvents();
                }
                // Of the two columns added, only Hpr takes the Helsepersonellnummer type, and
                // exactly one message box is closed.
                Assert.Equal(KolonneType.Helsepersonellnummer, fil.Kolonne("Hpr").Type);
                Assert.Equal(KolonneType.Normal, fil.Kolonne("Hpr2").Type);
                Assert.Equal(1, meldinger);
            }
        }

        [Fact]
        public void Hjelp_StartsTheViewerAtTheStepsPage()
        {
            string viser = Path.Combine(m_katalog, "viser.sh");
            // The script writes its first argument to hjelp.txt in its own folder, so the test can
            // see what the help launch passed.
            File.WriteAllText(viser, "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/hjelp.txt\"\n");
            // The script needs the execute bit before it can be started as the viewer.
            System.Diagnostics.Process.Start("chmod", "+x " + viser).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viser);
            // Help is asked for while Avsender is active, so the expected page is Avsender.htm.
            Klikk("btn_neste");
            Klikk("btn_hjelp");
            string hjelp = Path.Combine(m_katalog, "hjelp.txt");
            // The viewer starts in its own process; this waits up to five seconds for the file to
            // appear. The extra pause gives the script time to finish writing.
            for (int i = 0; i < 100 && !File.Exists(hjelp); i++) System.Threading.Thread.Sleep(50);
            System.Threading.Thread.Sleep(100);
            Assert.EndsWith("RegKrypt.chm::/Avsender.htm", File.ReadAllText(hjelp).Trim());
        }
    }
}
