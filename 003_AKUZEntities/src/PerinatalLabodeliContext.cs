using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

// /*<-- Пользовательский код после using (начало)
// Пользовательский код после using (конец)-->*/

namespace AKUZ.Entities

{
/// <summary>
/// Separate ValidationContext subtype; entities testing "is ValidationContext" still treat it as
/// validation.
/// </summary>
public class PerinatalLabodeliContext : ValidationContext
{
    public PerinatalLabodeliContext():base()
    {
    }
}
}
