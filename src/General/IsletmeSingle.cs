/*
 * Declares an empty NotMapped subclass of Fatura, so Entity Framework keeps it out of the model
 * and it holds only Fatura's members.
 */
namespace SelvoFen.KlinikSoft.EFatura.General
{
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Diagnostics.CodeAnalysis;
  using System.Linq.Expressions;

  using SelvoFen.KlinikSoft.EFatura.Base;
  using SelvoFen.KlinikSoft.EFatura.Data.Entities;
  using SelvoFen.KlinikSoft.EFatura.Interfaces;

  [NotMapped]
  public class IsletmeSingle : Fatura
  {
  }
}
