/*
 * Supplies a public parameterless constructor for this partial EnumHolder, delegating to
 * BaseEnumHolder.
 */
using PriteTra.Entities;

namespace AKUZ.Entities
{
    public partial class EnumHolder : BaseEnumHolder
    {
        #region Constructors

        public EnumHolder()
            : base()
        { 
        }

        #endregion
    }
}
