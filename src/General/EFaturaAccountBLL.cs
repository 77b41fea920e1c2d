/*
 * Binds BaseGenelBLL to EFaturaAccount and adds no members of its own.
 */
namespace SelvoFen.KlinikSoft.EFatura.General
{
  using SelvoFen.KlinikSoft.EFatura.Base;
  using SelvoFen.KlinikSoft.EFatura.Data.Entities;

  public class EFaturaAccountBLL : BaseGenelBLL<EFaturaAccount>
  {

  }
}
