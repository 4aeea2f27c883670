/*
 * Supplies the column labels for transactions_tse.csv rows of a receipt.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberTransactionsTse : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Thirteen labels in CSV column order. BON_ID at position 3 is the column compared
            // with the receipt id, and any column past the thirteenth prints with a blank label.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BON_ID",
                              "TSE_ID",
                              "TSE_TANR",
                              "TSE_TA_START",
                              "TSE_TA_ENDE",
                              "TSE_TA_VORGANGSART",
                              "TSE_TA_SIGZ",
                              "TSE_TA_SIG",
                              "TSE_TA_FEHLER",
                              "TSE_TA_VORGANGSDATEN",
                          };
        }
    }
}
