/*
 * A plain data holder for one payment entry that carries its amount and change alongside type
 * codes, CekGirisi and KrediKartiOdemeTipi objects, a TaksitSayisi count and account references.
 * It has no logic, so any checks belong to the code that fills or reads it.
 */
using System.Data.SqlClient;

namespace BraleVio.Classes
{
    internal class OdemeSatiri
    {
        public byte OdemeTanimNo { get; set; }
        public string Aciklama { get; set; }
        public double Tutar { get; set; }
        public double ParaUstu { get; set; }
        public byte OdemeTipi { get; set; }
        public string UniqueId { get; set; }
        public CekGirisi CekGirisi { get; set; }
        public KrediKartiOdemeTipi KrediKartiOdemeTipi { get; set; }
        public bool PuanKullanimi { get; set; }
        public ushort TaksitSayisi { get; set; }
        public string CariKod { get; set; }
        public int CariId { get; set; }
    }
}
