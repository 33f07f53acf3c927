/*
 * Parameterless ValidationContext subclass; CDA_SECTION_HOSP's context type check also accepts it.
 */
namespace AKUZ.Entities
{
    public class VimisHospValidationContext : PriteTra.ValidationContext
    {
        public VimisHospValidationContext()
            : base()
        { }
    }
}
