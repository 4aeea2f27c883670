/*
 * Contract for processors that append one closing's register-level CSV rows to a target file.
 */
namespace DsFinVKTextWandler
{
    public interface IDateiverarbeiterKast
    {
        void Schreibe(string kassenId, string abschlussId, string pfad, string zieldatei);
    }
}
