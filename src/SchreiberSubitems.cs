/*
 * Supplies the column labels for sub-item rows that belong to a receipt line.
 */
using ExtensionMethods;

namespace DsFinVKTextWandler
{
    public class SchreiberSubitems : Schreiber
    {
        protected override void _SetzeFelder()
        {
            // Seventeen labels in CSV column order, with BON_ID at position 3 matching the receipt
            // filter index. The longest label, ZI_BASISPREIS_BRUTTO, has 20 characters, so every
            // label fits the 25-character width.
            _Felder = new string[]
                          {
                              "KASSE_ID",
                              "ERSTELLUNG",
                              "NR",
                              "BON_ID",
                              "POS_ZEILE",
                              "ZI_ART_NR",
                              "ZI_GTIN",
                              "ZI_NAME",
                              "ZI_WARENGR_ID",
                              "ZI_WARENGR",
                              "ZI_MENGE",
                              "ZI_FAKTOR",
                              "ZI_EINHEIT",
                              "ZI_UST_SCHLUESSEL",
                              "ZI_BASISPREIS_BRUTTO",
                              "ZI_BASISPREIS_NETTO",
                              "ZI_BASISPREIS_UST"
            };
        }
    }
}
