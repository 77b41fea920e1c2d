/*
 * Holds the header of one document: its totals, withholding, VAT amounts split by rate, customer
 * and sender details, and its lines. No value here is derived from another, so every total is
 * whatever the filling code sets.
 */
namespace SelvoFen.KlinikSoft.EFatura.Models
{
  using System;
  using System.Collections.Generic;

  using SelvoFen.KlinikSoft.EFatura.UyumsoftSmm;

  public class FaturaViewModel
  {
    /// <summary>
    /// This is a public field rather than a property, and its type comes from the UyumsoftSmm
    /// namespace.
    /// </summary>
    public eArsivVeriSerbestMeslekMakbuzParaBirimi ParaBirimi;
    public decimal AraToplam { get; set; }
    public decimal Matrah { get; set; }
    public decimal OdenecekTutar { get; set; }
    public decimal StopajVergiOrani { get; set; }
    public decimal StopajVergiTutari { get; set; }
    public decimal KdvToplamTutar { get; set; }
    public decimal ToplamTutar { get; set; }
    public DateTime BelgeTarihi { get; set; }
    public string BelgeZamani { get; set; }
    public string AdiSoyadi { get; set; }
    public string VergiDairesi { get; set; }
    public string TcKimlikNo { get; set; }
    public decimal Kur { get; set; }
    public Guid BelgeGuid { get; set; }
    public string MakbuzNo { get; set; }
    public string Aciklama { get; set; }
    /// <summary>
    /// Filled from the invoice's stored YAZIYLAGENELTOPLAM.
    /// </summary>
    public string Yaziyla { get; set; }
    public string EMail { get; set; }
    public int FaturaTipi { get; set; }
    public string BelgeyiGonderenMail { get; set; }
    public string FaturaAdresi { get; set; }
    public decimal Kdv8 { get; set; }
    public decimal Kdv18 { get; set; }
    public decimal Kdv10 { get; set; }
    public decimal Kdv20 { get; set; }
    /// <summary>
    /// It is not initialized here, so it stays null until assigned.
    /// </summary>
    public List<FaturaSatirViewModel> FaturaSatirlari { get; set; }



  }
}
