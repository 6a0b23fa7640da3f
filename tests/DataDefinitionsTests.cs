/*
 * Exercises the typed DataSets PatientSet and PrescriptionLogSet through their generated members.
 * The tests add rows and find them by key, write and read XML with the schema inline, and check
 * the uniqueness and non-null rules of the tables. They also check the StrongTypingException that
 * the typed getters raise on DBNull columns.
 */
using System;
using System.Data;
using System.IO;
using LORRINOR.BriviVio.Data.Definitions;
using Xunit;

namespace LORRINOR.Tests
{
    public class DataDefinitionsTests
    {
        [Fact]
        public void PatientSet_AddFindAndXmlRoundTrip()
        {
            PatientSet sett = new PatientSet();
            // The tests read the second and fourth arguments back as FodtAr and ErFiktiv.
            sett.Pasient.AddPasientRow(1001m, 1970, 2, false);
            PatientSet.PasientRow rad = sett.Pasient.AddPasientRow(1002m, 1985, 1, true);
            Assert.Same(rad, sett.Pasient.FindByPasientID(1002m));
            // A missing key gives null rather than an exception.
            Assert.Null(sett.Pasient.FindByPasientID(9999m));

            StringWriter xml = new StringWriter();
            // WriteSchema puts the schema in front of the rows. The checks after ReadXml need the
            // decimal key to come back equal, so that FindByPasientID still finds 1002.
            sett.WriteXml(xml, XmlWriteMode.WriteSchema);
            PatientSet lest = new PatientSet();
            lest.ReadXml(new StringReader(xml.ToString()));
            Assert.Equal(2, lest.Pasient.Count);
            Assert.Equal(1985, lest.Pasient.FindByPasientID(1002m).FodtAr);
            Assert.True(lest.Pasient.FindByPasientID(1002m).ErFiktiv);
        }

        [Fact]
        public void PatientSet_RefusesSecondRowWithSamePasientIDAndNullColumnsThrow()
        {
            PatientSet sett = new PatientSet();
            sett.Pasient.AddPasientRow(7m, 1990, 1, false);
            // PasientID is the key, so a second row with 7 throws ConstraintException, and the
            // failed add leaves the table at one row.
            Assert.Throws<ConstraintException>(() => sett.Pasient.AddPasientRow(7m, 1991, 2, false));
            Assert.Equal(1, sett.Pasient.Count);

            PatientSet.PasientRow rad = sett.Pasient.FindByPasientID(7m);
            rad.SetFodtArNull();
            Assert.True(rad.IsFodtArNull());
            // Once the column holds DBNull, the typed getter throws instead of giving a default
            // year.
            Assert.Throws<StrongTypingException>(() => rad.FodtAr);
        }

        [Fact]
        public void PrescriptionLogSet_TablesReachableRowsEnumeratedAndXmlRoundTrip()
        {
            PrescriptionLogSet sett = new PrescriptionLogSet();
            int endret = 0;
            // The counter only listens to the PrescriptionPeriods table, so of the five adds that
            // follow, exactly one raises it.
            sett.PrescriptionPeriods.PrescriptionPeriodsRowChanged += delegate { endret++; };
            sett.PrescriptionPeriods.AddPrescriptionPeriodsRow(5m, 12, 3, "Apotek", "Avd");
            sett.BatchFaultsByPeriodAndPOS.AddBatchFaultsByPeriodAndPOSRow(1m, 2, 3);
            sett.GroupedBatchFaults.AddGroupedBatchFaultsRow(4, "Feil");
            sett.Prescriptions.AddPrescriptionsRow(6, 2007);
            sett.ReseptHendelseMelding.AddReseptHendelseMeldingRow(9m, 10m, 11m, true, 12m);
            Assert.Equal(1, endret);
            Assert.Equal("Apotek", sett.PrescriptionPeriods[0].Navn);
            int rader = 0;
            foreach (PrescriptionLogSet.PrescriptionPeriodsRow r in sett.PrescriptionPeriods) rader++;
            Assert.Equal(1, rader);

            StringWriter xml = new StringWriter();
            sett.WriteXml(xml, XmlWriteMode.WriteSchema);
            PrescriptionLogSet lest = new PrescriptionLogSet();
            lest.ReadXml(new StringReader(xml.ToString()));
            Assert.Equal(12, lest.PrescriptionPeriods[0].UtsalgNummer);
            Assert.Equal(3, lest.BatchFaultsByPeriodAndPOS[0].LoggType);
            Assert.Equal("Feil", lest.GroupedBatchFaults[0].Beskrivelse);
            Assert.Equal(2007, lest.Prescriptions[0].Year);
            Assert.True(lest.ReseptHendelseMelding[0].Utkvittert);
            // DataSet.Clone copies the tables and schema but no rows, so the copy starts empty and
            // takes new rows on its own.
            PrescriptionLogSet kopi = (PrescriptionLogSet)lest.Clone();
            Assert.Equal(0, kopi.ReseptHendelseMelding.Count);
            kopi.ReseptHendelseMelding.AddReseptHendelseMeldingRow(1m, 2m, 3m, false, 4m);
            Assert.False(kopi.ReseptHendelseMelding[0].Utkvittert);
        }

        [Fact]
        public void PrescriptionLogSet_DBNullColumnsThrowStrongTypingException()
        {
            PrescriptionLogSet sett = new PrescriptionLogSet();
            // A row from NewReseptHendelseMeldingRow is not in the table until it is added. Every
            // column left unset stays DBNull, so its Is...Null checks are true and its typed
            // getters throw.
            PrescriptionLogSet.ReseptHendelseMeldingRow melding = sett.ReseptHendelseMelding.NewReseptHendelseMeldingRow();
            melding.LoggDetaljerID = 1m;
            sett.ReseptHendelseMelding.AddReseptHendelseMeldingRow(melding);
            Assert.True(melding.Isfk_ReseptIDNull());
            Assert.True(melding.IsAvvistReseptIDNull());
            Assert.Throws<StrongTypingException>(() => melding.fk_ReseptID);
            Assert.Throws<StrongTypingException>(() => melding.Utkvittert);

            PrescriptionLogSet.PrescriptionPeriodsRow periode = sett.PrescriptionPeriods.NewPrescriptionPeriodsRow();
            periode.UtsalgsID = 2m;
            // UtsalgNummer refuses null, so the add fails until it is set. AvdNavn accepts null,
            // so the row then goes in with that column empty.
            Assert.Throws<NoNullAllowedException>(() => sett.PrescriptionPeriods.AddPrescriptionPeriodsRow(periode));
            periode.UtsalgNummer = 4;
            sett.PrescriptionPeriods.AddPrescriptionPeriodsRow(periode);
            Assert.Throws<StrongTypingException>(() => periode.AvdNavn);
        }
    }
}
