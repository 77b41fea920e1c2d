namespace SelvoFen.KlinikSoft.EFatura.Interfaces
{
  /// <summary>
  /// Common type of the BLLs; callers cast it to the concrete BLL they need.
  /// </summary>
  public interface IBaseBLL
  {
  }
}
