using System.Runtime.Serialization;

namespace AKUZ.Server.Services.PrescriptionService;

/// <summary>
/// A drug of the list that the prescription synchronization service receives (Medicaments.Drugs). No file reads its
/// fields, so it declares none.
/// </summary>
[DataContract]
public class Medicament
{
}
