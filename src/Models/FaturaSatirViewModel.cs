/*
 * Plain data holder for one document line, collected in FaturaViewModel.FaturaSatirlari; it has no
 * logic and no validation.
 */
namespace SelvoFen.KlinikSoft.EFatura.Models
{
  public class FaturaSatirViewModel
  {
    public string IslemAdi { get; set; }
    public decimal KdvHaricSatirToplami { get; set; }
    public decimal Matrah { get; set; }
    public decimal VergiTutari { get; set; }
    public decimal VergiOrani { get; set; }
    public decimal StopajTutari { get; set; }
    public decimal StopajOrani { get; set; }

  }
}
