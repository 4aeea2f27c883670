/*
 * Writes the register-level sections of one closing. It hands the same register id, closing id,
 * source folder and target file to each processor in a fixed list. Each processor filters its own
 * CSV file for rows of that register and closing and appends them to the shared target file.
 */
using System.Collections.Generic;

namespace DsFinVKTextWandler
{
    public class AbschlussSchreiber
    {
        public void Schreibe(string kassenId, string abschlussId, string pfad, string zieldatei)
        {
            foreach (var verarbeiter in _Verarbeiter)
            {
                verarbeiter.Schreibe(kassenId, abschlussId, pfad, zieldatei);
            }
        }
        /// <summary>
        /// List order sets the section order in the target file, because each processor appends
        /// after the one before it.
        /// </summary>
        private readonly List<IDateiverarbeiterKast> _Verarbeiter = new List<IDateiverarbeiterKast>()
                                                                          {
                                                                              new DvLocation(),
                                                                              new DvCashregister(), 
                                                                              new DvVat(),
                                                                              new DvTse(),
                                                                              new DvBusinessCases(),
                                                                              new DvPayment(),
                                                                              new DvCashPerCurrency()
                                                                          };
    }
}
