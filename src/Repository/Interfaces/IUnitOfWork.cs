/*
 * Filters, updates and saves one entity type; in UnitOfWork, Update only marks the row and Save
 * writes it.
 */
namespace SelvoFen.KlinikSoft.EFatura.Repository.Interfaces
{
  using System;
  using System.Linq;
  using System.Linq.Expressions;

  public interface IUnitOfWork<T> : IDisposable where T : class
  {
    IQueryable<T> Query(Expression<Func<T, bool>> filter);

    void Update(T entity);

    void Save();
  }
}
