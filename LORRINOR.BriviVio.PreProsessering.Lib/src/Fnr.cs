using System;

namespace LORRINOR.BriviVio.PreProsessering.Lib
{
	/// <summary>
	/// Generisk klasse for FNR.
	/// Klassen kan enten være instansiert med et reelt FNR, eller NULL.
	/// Hvis argumentet til konstruktøren er lik NULL vil validering feile.
	/// </summary>
	public class Fnr
    {
        private byte[] _fnr;

        public Fnr(string fnr)
        {
            if (fnr != null && fnr.Length == 11)
            {
                _fnr = PopulateByteArray(fnr.ToCharArray());
            }
        }

        /// <summary>
        /// Valider fødselsnummer (FNR)
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            return (_fnr != null &&
                    ValidateDate() &&
                    ValidatePnrDigitsPositive() &&
                    ValidateControlDigits());
        }
        public bool ValidateAsDNr()
        {
            // For a D-number, 40 is added to the day; for example, day 41 is read as day 1.
            return (_fnr != null &&
                    ValidateDate(40) &&                    
                    ValidatePnrDigitsPositive() &&
                    ValidateControlDigits());
        }
        private bool ValidatePnrDigitsPositive()
        {
            // Requires the individual number in digits 7–9 to be non-zero, so "000" is rejected.
            return (_fnr[6] + _fnr[7] + _fnr[8]) > 0;
        }

        private bool ValidateControlDigits()
        {
            // The control digits are checked with the mod-11 weights. When a computed digit is 10,
            // it can never equal a single digit, so the number fails.
            return (_fnr[9] == CalculateControlDigit1() && 
                    _fnr[10] == CalculateControlDigit2());
        }

        private int CalculateControlDigit1()
        {
            return Transform11(MultiplyAndSum(_fnr, new byte[] { 3, 7, 6, 1, 8, 9, 4, 5, 2 }));
        }
        private int CalculateControlDigit2()
        {
            return Transform11(MultiplyAndSum(_fnr, 
                                 new byte[] {5, 4, 3, 2, 7, 6, 5, 4, 3, 2}));
        }

        private static int Transform11(int i)
        {
            int k = 11 - (i % 11);
            // For example, a sum of 22 gives 11 - 0 = 11, which is mapped to 0, and a sum of 23
            // gives 10.
            return (k == 11) ? 0 : k;
        }

        /// <summary>
        /// Multipliserer respektive elementer i arrayene som er gitt til funksjonen og
        /// returnerer resultatet. Hvis arrayene ikke har samme lengde benyttes den som har
        /// kortest.
        /// </summary>
        /// <param name="b1"></param>
        /// <param name="b2"></param>
        private static int MultiplyAndSum(byte[] b1, byte[] b2)
        {
            int minlength = Math.Min(b1.Length, b2.Length);
            int res = 0;
            for (int i = 0; i < minlength; ++i)
            {
                res += (b1[i] * b2[i]);
            }
            return res;
        }

        /// <summary>
        /// Sjekk dato i oppgitt FNR (format: 010101).
        /// </summary>
        /// <returns></returns>
        private bool ValidateDate()
        {
            return ValidateDate(0); // validate with no offsets
        }

        /// <summary>
        /// Validerer datoen med en forskyvning av dagen
        /// </summary>
        /// <param name="deltaDay"></param>
        /// <returns></returns>
        private bool ValidateDate(int deltaDay)
        {
            // The number has no century, so the date is accepted if it is valid in either the
            // 1900s or the 2000s; for example, 290200 passes because 29.02.2000 exists.
            int year = 1900 + GetDatePart(2);
            int month = GetDatePart(1);
            int day = GetDatePart(0);
            return ValidateDate(year, month, day - deltaDay) ||
                   ValidateDate(100 + year, month, day - deltaDay);
        }


        /// <summary>
        /// Returns true if date is valid
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        private static bool ValidateDate(int year, int month, int day)
        {
            bool valid = true;
            try
            {
                new DateTime(year, month, day);
            }
            catch (ArgumentOutOfRangeException)
            {
                valid = false;
            }

            return valid;
        }

        private int GetDatePart(int index)
        {
            // Date parts are pairs of digits: 0 is the day, 1 the month and 2 the year, from a
            // DDMMYY layout.
            index = index * 2;
            return _fnr[index] * 10 + _fnr[index + 1];
        }

        private byte[] PopulateByteArray(char[] characterList)
        {
            bool valid = true;
            byte[] bytearr = new byte[11];
            for (int i = 0; i < 11; ++i)
            {
                char c = characterList[i];
                // Char.IsDigit also accepts non-ASCII digits, which Convert.ToByte can then fail
                // on.
                valid &= Char.IsDigit(c);
                if (valid)
                {
                    bytearr[i] = Convert.ToByte(c + "");
                }
            }

            if (!valid)
            {
                return null;
            }
            return bytearr;
        }
    }
}
