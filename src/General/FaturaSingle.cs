/*
 * Declares an empty subclass of Fatura marked NotMapped, so Entity Framework leaves it out of the
 * model while it still carries every Fatura property.
 */
namespace SelvoFen.KlinikSoft.EFatura.General
{
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.Spatial;
  using System.Diagnostics.CodeAnalysis;
  using System.Linq.Expressions;

  using SelvoFen.KlinikSoft.EFatura.Base;
  using SelvoFen.KlinikSoft.EFatura.Data.Entities;
  using SelvoFen.KlinikSoft.EFatura.Interfaces;

  [NotMapped]
  public class FaturaSingle : Fatura
  {
  }
}
