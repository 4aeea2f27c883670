/*
 * Supplies the column labels for per-closing payment totals.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberPayment : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Six labels. A six-field row maps one to one, and any extra fields get blank labels.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "ZAHLART_TYP",
                              "ZAHLART_NAME",
                              "Z_ZAHLART_BETRAG"
                          };
        }
    }
}
