namespace SelvoFen.KlinikSoft.EFatura.Base
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Linq.Expressions;

  using SelvoFen.KlinikSoft.EFatura.Functions;
  using SelvoFen.KlinikSoft.EFatura.Interfaces;
  using SelvoFen.KlinikSoft.EFatura.Repository.Interfaces;

  /// <summary>
  /// Data access for one entity type. Each BLL keeps its own context, so an entity read through a
  /// BLL is updated through the same BLL.
  /// </summary>
  public class BaseGenelBLL<T> : IBaseBLL where T : class
  {
    private IUnitOfWork<T> _unitOfWork;

    public BaseGenelBLL()
    {
      GeneralFunctions.CreateUnitOfWork<T, selvoFenEFaturaContext>(ref _unitOfWork);
    }

    /// <summary>
    /// The first record that matches the filter, or null.
    /// </summary>
    public T GetSingleRecord(Expression<Func<T, bool>> filter)
    {
      return _unitOfWork.Query(filter).FirstOrDefault();
    }

    public List<T> Select(Expression<Func<T, bool>> filter)
    {
      return _unitOfWork.Query(filter).ToList();
    }

    public void Update(T entity)
    {
      _unitOfWork.Update(entity);
      _unitOfWork.Save();
    }
  }
}
