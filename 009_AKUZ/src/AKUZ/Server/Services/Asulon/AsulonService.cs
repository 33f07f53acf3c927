using System.Collections.Generic;
using System.Diagnostics;

namespace AKUZ.Server.Services.Asulon;

public partial class AsulonService : rmisToAsulonPortType, asulonToRmisPortType
{
    public const string ServiceName = "AKUZ.Server.Services.Asulon.AsulonService";

    static int[] Period;
    static BooleanSwitch Log = new("", "");

    #region Транзакции, в которых поступали данные из Асулона

    /// <summary>
    /// Справочник с кодами транзакций в БД, в которых были загружены данные, поступившие из Асулона. 
    /// </summary>
    static HashSet<int> trnCodes = new HashSet<int>();
    static object lockObj = new object();

    /// <summary>
    /// The lock covers only reading the reference; the returned set is the shared instance itself.
    /// </summary>
    internal static HashSet<int> TrnCodes
    {
        get
        {
            lock (lockObj)
                return trnCodes;
        }
    }
    #endregion
}
