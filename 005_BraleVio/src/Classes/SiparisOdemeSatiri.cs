namespace BraleVio.Classes;

/// <summary>
/// One payment entry of an order; CekGirisi and the card type apply only to the matching payment
/// kinds.
/// </summary>
internal class SiparisOdemeSatiri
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
