namespace SelvoFen.KlinikSoft.EFatura.Repository.Base
{
  using System;
  using System.Data.Entity;
  using System.Linq;
  using System.Linq.Expressions;

  using SelvoFen.KlinikSoft.EFatura.Repository.Interfaces;

  /// <summary>
  /// Queries, updates and saves one entity type through a single context.
  /// </summary>
  public class UnitOfWork<T> : IUnitOfWork<T> where T : class
  {
    private readonly DbContext _context;

    public UnitOfWork(DbContext context)
    {
      _context = context;
    }

    public IQueryable<T> Query(Expression<Func<T, bool>> filter)
    {
      return _context.Set<T>().Where(filter);
    }

    /// <summary>
    /// Marks every column of the row as changed; Save writes it.
    /// </summary>
    public void Update(T entity)
    {
      _context.Entry(entity).State = EntityState.Modified;
    }

    public void Save()
    {
      _context.SaveChanges();
    }

    public void Dispose()
    {
      _context.Dispose();
    }
  }
}
