/*
 * Supplies the five column labels for cash-per-currency rows.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberCashPerCurrency : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Labels are matched to fields by position only, so this order must follow the CSV
            // columns.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "ZAHLART_WAEH",
                              "ZAHLART_BETRAG_WAEH"
                          };
        }
     }
}
