/*
 * Supplies the column labels for receipt item-amount rows.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberItemAmounts : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Ten labels in CSV order. Each value prints as its label padded to 25 characters,
            // then a space, then the unquoted value. For example, PF_BRUTTO gets 16 padding spaces
            // plus that one space.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BON_ID",
                              "POS_ZEILE",
                              "TYP",
                              "UST_SCHLUESSEL",
                              "PF_BRUTTO",
                              "PF_NETTO",
                              "PF_UST"
                           };
        }
    }
}
