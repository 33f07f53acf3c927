namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The JSON answer of the Dallenia divisions request (IDalleniaPrescriptionService.GetDivisions). No file fills its
    /// fields, so it declares none.
    /// </summary>
    public class DivisionsResponse
    {
    }
}
