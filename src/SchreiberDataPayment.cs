/*
 * Supplies the column labels for receipt payment rows.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberDataPayment : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Nine labels, with BON_ID at position 3. That is the column the per-receipt processor
            // compares with the receipt id, so the order must follow the CSV.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BON_ID",
                              "ZAHLART_TYP",
                              "ZAHLART_NAME",
                              "ZAHLWAEH_CODE",
                              "ZAHLWAEH_BETRAG",
                              "BASISWAEH_BETRAG"
                         };
          }
     }
}
