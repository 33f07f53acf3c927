/*
 * Exposes the library parameters holder in EHR.Server without changes.
 */
namespace EHR.Server
{
    /// <summary>
    /// Холдер параметров
    /// </summary>
    public class ParametersHolder : PriteTra.Common.Holders.ParametersHolder
    {
        public ParametersHolder()
            : base()
        {
        }
    }
}
