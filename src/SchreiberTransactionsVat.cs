/*
 * Supplies the column labels for per-receipt tax totals from transactions_vat.csv.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberTransactionsVat : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Eight labels. They are rebuilt by each Initialisiere call, which the per-receipt
            // processor makes for every receipt.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BON_ID",
                              "UST_SCHLUESSEL",
                              "BON_BRUTTO",
                              "BON_NETTO",
                              "BON_UST"  
                         };
         }
     }
}
