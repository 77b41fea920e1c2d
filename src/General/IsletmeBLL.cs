/*
 * Binds BaseGenelBLL to the Isletme entity; every member it has comes from that base class.
 */
namespace SelvoFen.KlinikSoft.EFatura.General
{
  using System.Linq.Expressions;

  using SelvoFen.KlinikSoft.EFatura.Base;
  using SelvoFen.KlinikSoft.EFatura.Data.Entities;
  using SelvoFen.KlinikSoft.EFatura.Interfaces;

  public class IsletmeBLL : BaseGenelBLL<Isletme>
  {

  }
}
