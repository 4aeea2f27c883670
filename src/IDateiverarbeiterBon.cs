/*
 * Contract for processors that append one receipt's CSV rows to a target file.
 */
namespace DsFinVKTextWandler
{
    public interface IDateiverarbeiterBon
    {
        void Schreibe(string kassenId, string abschlussId, string BonId, string pfad, string zieldatei);
    }
}
