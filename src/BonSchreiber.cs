/*
 * Writes the sections that belong to one receipt. For a given register, closing and receipt id,
 * each processor in the list pulls matching rows from its own CSV file and appends them to the
 * target file. VerarbeiterBons calls it once per transaction row, right after writing that row.
 */
using System.Collections.Generic;

namespace DsFinVKTextWandler
{
    public class BonSchreiber
    {
        private DvTransactions _DvTransactions = new DvTransactions();

        public void Schreibe(string kassenId, string abschlussId, string bonId, string pfad, string zieldatei)
        {
             // Each call makes every processor open and scan its whole CSV file again, so every
             // source file is read once per receipt.
             foreach (var verarbeiter in _Verarbeiter)
             {
                 verarbeiter.Schreibe(kassenId, abschlussId, bonId, pfad, zieldatei);
             }
        }

        /// <summary>
        /// Section order within a receipt follows this list.
        /// </summary>
        private readonly List<IDateiverarbeiterBon> _Verarbeiter = new List<IDateiverarbeiterBon>()
                                                                          {
                                                                              new DvTransactionsVat(),
                                                                              new DvDataPayment(),
                                                                              new DvLines(),
                                                                              new DvItemAmouts(),
                                                                              new DvLinesVat(),
                                                                              new DvSubitems(),
                                                                              new DvTrasactionsTse(),
                                                                          };
    }
}
