namespace LORRINOR.BriviVio.PreProsessering.Lib
{
    ///<summary>
    /// Definerer mulig grupper kolonner. 
    ///</summary>
    public enum KolonneType
    {
        /// <summary>
        /// Zero is the default, so an unset column counts as Normal and is left out of
        /// pseudonymization.
        /// </summary>
        Normal = 0,
        Fødselsnummer = 1,
        Helsepersonellnummer = 2
    }
}
