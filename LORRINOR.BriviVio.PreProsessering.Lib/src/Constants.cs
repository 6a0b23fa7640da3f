using System;
namespace LORRINOR.BriviVio.PreProsessering.Lib
{
    /// <summary>
    /// Struct som angir type nøkkel som blir brukt i xmlSignatureProsessen.
    /// </summary>
    public struct KeyStreng
    {
        /// <summary>
        /// The ID and URI must stay in step: the URI is the same ID with a leading '#', as a
        /// same-document reference.
        /// </summary>
        public const string KeyID = "EncryptedBody";
        public const string KeyURI = "#EncryptedBody";
    }
    ///<summary>
    /// Struct som angir korrekte filbaner på alle sidene man kan vandre til i programmet.
    ///</summary>
    public struct HjelpeFiler
    {
        public const string Velkommen = "Velkommen.htm";
        public const string Avsender = "Avsender.htm";
        public const string VelgFil = "VelgFil.htm";
        public const string BehandlerData = "BehandlerData.htm";
        public const string FeltPlukker = "FeltPlukker.htm";
        public const string LagreInnstillinger = "LagreInnstillinger.htm";
        public const string Oppsummering = "Oppsummering.htm";
        public const string SjekkerNokkelTjenester = "SjekkerNokkelTjenester.htm";
        public const string VelgMetodeForFeltValg = "VelgMetodeForFeltvalg.htm";
        public const string VelgNokkelKilde = "VelgNokkelKilde.htm";
    }
    /// <summary>
    /// Struct som angir korrekte strenger til å bruke ved læsing og skriving av XML dokumenter. 
    /// </summary>
    public struct XMLStrenger
    {
        /// <summary>
        /// Changing the namespace or element name breaks reading of XML documents written with the
        /// old values.
        /// </summary>
        public const string Namespace = "http://www.daldatia.no/TPF";
        public const string ElementName = "XMLData";
    }
    /// <summary>
    /// Struct som angir korrekt navn på xmldokumentet som skal dannes av AnnetRegistreringsMeldingHosKilde.
    /// Er denne strengen endret så må AnnetRegisterMeldingHosKildeEnhet endres HELT.
    /// </summary>
    public struct XMLDef
    {
        /// <summary>
        /// Per the summary above, AnnetRegisterMeldingHosKildeEnhet depends on this name, so
        /// changing it means reworking that class.
        /// </summary>
        public const string ArmhkwRadDokumentNavn = "Data";
    }
    /// <summary>
    /// Kryptermetoden angir korrekte verdier som skal brukes for å lage og dekryptere dokumenter,
    /// i og med at vi arbeider med sertifikater avhengi av strengene.
    /// Hvis TPF skal endre på teksten i filen som blir laget så må dette endres.
    /// </summary>
    public struct KryptertMeldingStrenger
    {
        /// <summary>
        /// Per the summary above, these values go into the encrypted message, so changing them
        /// stops receivers that expect them from handling it.
        /// </summary>
        public const string MeldingsType = "AnnetRegisterMeldingTilTPF";
        public const string MeldingsMottaker = "TPF";
        public const string MeldingsEndeligMottaker = "IPLOS2";
    }
    /// <summary>
    /// Strukten angir feilmeldinger som kan dukke opp i sammbandet med programkjøringen.
    /// </summary>
    public struct FeilMelding
    {
        public const string ArmhkwCsvFilErUdefinert = "Kan ikke opprette AnnetRegisterMeldingHosKilde når CsvFil objektet er udefinert.";
        public const string ArmhkwAvsenderErUdefinert = "Kan ikke opprette AnnetRegisterMeldingHosKilde når Avsender objektet er udefinert.";
        /// <summary>
        /// The placeholder takes the limit that was exceeded.
        /// </summary>
        public const string ArmhkwForMangeFNr = "Antall fødselsnummer overskred: {0}";
        public const string ArmhkwForMangeHprNr = "Antall HPRNummer overskred: {0}";
        public const string CsvFilRadMedFeilAntallFelter = "Rad {0} inneholder feil antall felter i forhold til angitte kolonner.";
        public const string CsvFilOverskriftMangler = "Filen mangler overskriftsrad. {0} er ikke en gyldig kolonneoverskrift";
        public const string CsvFilFilenErTom = "Filen er tom.";
        public const string CsvFilLikeKolonneNavn = "To kolonner i filen er navngitt '{0}'";
        public const string CsvFilUgyldigFilbane = "Ugyldig filbane: '{0}'.";
        public const string NokkelKildeUgyldigNokkelValg = "Kan ike velge nøkkel fra fil når nøkkeltjenester er utilgjengelig";
        public const string NokkelKildeUgyldigNokkelFil = "Får ikke åpnet nøkkel fil. Feilmeldingen var {0}";
        public const string IkkeValgtPseudonymiseringsfelt = "Du har ikke plukket ut personnummer til pseudonymisering. Vennligst korriger.";
        public const string KolonnenInneholderIkkeHprNr = "Denne kolonnen inneholder ikke HPR nummer";
        public const string KolonnenInneholderIkkePersonNr = "Denne kolonnen inneholder ikke fødselsnummer";
        /// <summary>
        /// The first placeholder is a count and the second is the kind of number being chosen.
        /// </summary>
        public const string KanIkkeVelgeFler = "Du kan ikke velge fler enn {0} {1}";
    }
    ///<summary>
    /// Struct som inneholder vanlig Regular expression uttrykk.
    ///</summary>
    public struct RegularExpressionStrenger
    {
        /// <summary>
        /// The class is negated, so a match finds a disallowed character; a string is valid when
        /// nothing matches.
        /// </summary>
        public const string GyldigStreng = @"[^0-9a-zA-Z \-\@ÆØÅæøå&,\/.]";
    }
    /// <summary>
    /// Enum som definerer mulige status for nøkkelmetodene.
    /// </summary>
    public enum TjenesteStatus
    {
        OK = 0,
        Utilgjengelig = 1
    }
    /// <summary>
    /// Enum som definerer metode for nøkkelvalg.
    /// </summary>
    public enum NokkelValg
    {
        NokkelFraFil = 0,
        NokkelFraTjeneste = 1
    }
    ///<summary>
    /// Interne bruk
    ///</summary>
    internal enum EncryptDecrypt
    {
        None = 0,
        Encrypt = 1,
        Decrypt = 2,
        Generate= 3
    }
}
