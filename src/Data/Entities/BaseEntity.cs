/*
 * Base type for the data entity classes, with an empty constructor.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace SelvoFen.KlinikSoft.EFatura.Data.Entities
{
    public class BaseEntity
    {
        public BaseEntity()
        {
        }
    }
}
