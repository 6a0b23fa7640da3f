using System;
using System.Collections;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
    /// <summary>
    /// Denne klassen brukes kun til å lagre elementer av typen AnnetRegisterMeldingHosKildeEnhet.
    /// Klassens primære bruk er til å vedlikehold av Enheter innad i AnnetRegisterMeldingHosKilde
    /// </summary>
    public class AnnetRegisterMeldingHosKildeEnhetArrayList
    {
        /// <summary>
        /// The list is untyped, so add is the only guard that keeps non-enhet items out; ToArray
        /// relies on that.
        /// </summary>
        private ArrayList _elements = new ArrayList();
        public AnnetRegisterMeldingHosKildeEnhetArrayList()
        {
        }
        /// <summary>
        /// Legger til et element til kolleksjonen.
        /// </summary>
        /// <param name="element">Elementet som skal legges til kolleksjonen</param>
        public void add(AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet element)
        {
            _elements.Add(element);
        }
        /// <summary>
        /// Konverterer den interne kolleksjonen til en Array.
        /// </summary>
        /// <returns>Returnerer den interne kollekjonen som et nytt AnnetRegisterMeldingHosKildeEnhet[] objekt.</returns>
        public AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet[] ToArray()
        {
            // ToArray with an element type returns a new typed array; an empty list gives a
            // zero-length array, not null.
            return (AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet[])_elements.ToArray(typeof(AnnetRegisterMeldingHosKilde.AnnetRegisterMeldingHosKildeEnhet));
        }
    }
}
