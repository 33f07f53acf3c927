namespace EHR.Server
{
    /// <summary>
    /// Холдер параметров
    /// </summary>
    public class ParametersHolder : PriteTra.Server.Holders.ParametersHolder
    {
        public ParametersHolder()
            : base()
        {
        }
    }
}
