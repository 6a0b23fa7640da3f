/*
 * Converts one source unit into a TPF unit. The HPR number and each FNr entry are copied field by
 * field in clear, and the unit's XMLData is replaced by an encrypted KryptertBody made with the
 * shared KryptoHelper.
 */
namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Summary description for TPFEnhetWrapper.
	/// </summary>
	public class TPFEnhetWrapper
	{
		private AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPFEnhet m_enhet;

		public TPFEnhetWrapper(AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet kildeEnhet, KryptoHelper krypto)
		{
			m_enhet = new AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPFEnhet();

			// An absent HPRnr or FNumre leaves the matching target member null.
			if (kildeEnhet.HPRnr != null)
			{
				m_enhet.HPRnr = new AnnetRegisterMeldingTilTPF.HPRnrType();
				m_enhet.HPRnr.Ident = kildeEnhet.HPRnr.Ident;
				m_enhet.HPRnr.value = kildeEnhet.HPRnr.value;
			}

			if (kildeEnhet.FNumre != null)
			{
				m_enhet.FNumre = new AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPFEnhetFNumre();
				// The target array has the same length and order as the source, so index i maps
				// one to one.
				m_enhet.FNumre.FNr = new AnnetRegisterMeldingTilTPF.FNrType[kildeEnhet.FNumre.FNr.Length];
				for (int i = 0; i < kildeEnhet.FNumre.FNr.Length; ++i)
				{
					m_enhet.FNumre.FNr[i] = new AnnetRegisterMeldingTilTPF.FNrType();
					m_enhet.FNumre.FNr[i].Ident = kildeEnhet.FNumre.FNr[i].Ident;
					m_enhet.FNumre.FNr[i].value = kildeEnhet.FNumre.FNr[i].value;
				}
			}

			// TPFEnhet skal inneholde en KryptertBody
			// Et element som inneholder et reseptelement samt metadata
			m_enhet.KryptertBody = new KryptertBodyWrapper(kildeEnhet.XMLData, krypto).InnerBody;
		}

		public AnnetRegisterMeldingTilTPF.AnnetRegisterMeldingTilTPFEnhet InnerEnhet
		{
			get
			{
				return m_enhet;
			}
		}
	}
}
