using System;

namespace BraleVio.Classes;

/// <summary>
/// Currency with its rate; setting DovizKodu also recomputes DovizSembolu.
/// </summary>
public class DovizCinsi : ICloneable
{
    public byte DovizCinsID { get; set; }
    public string DovizIsmi { get; set; }
    private string dovizKodu = string.Empty;
    public string DovizKodu
    {
        get { return dovizKodu; }
        set
        {
            dovizKodu = value;
            DovizSembolu = CommonHelper.DovizSemboluKisaDonustur(dovizKodu);
        }
    }
    public string DovizSembolu { get; set; }
    public double DovizKuru { get; set; }

    /// <summary>
    /// Shallow copy, so only value and string fields are copied.
    /// </summary>
    public object Clone() => this.MemberwiseClone();
}
