namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// The JSON body of the Dallenia divisions request (IDalleniaPrescriptionService.GetDivisions, v1/get_divisions).
    /// No file reads its fields, so it declares none.
    /// </summary>
    public class DivisionsRequest
    {
    }
}
