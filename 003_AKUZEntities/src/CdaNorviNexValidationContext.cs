/*
 * A ValidationContext subtype with only a parameterless constructor.
 */
using PriteTra.Expression;

namespace AKUZ.Entities
{
   public partial class CdaNorviNexValidationContext: PriteTra.ValidationContext
   {
       public CdaNorviNexValidationContext() {}
   }
}
