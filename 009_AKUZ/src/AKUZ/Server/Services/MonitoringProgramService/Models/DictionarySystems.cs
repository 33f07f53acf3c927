/*
 * Holds code-system URIs as constants; being const, their values are compiled into every caller.
 */
namespace AKUZ.Server.Services.MonitoringProgramService.Models;

internal static class DictionarySystems
{
    public const string VP_MP = "https://registry.example/mis/fhir/VP_MP";
    public const string VP_DT = "https://registry.example/mis/fhir/VP_DT";
    public const string VP_OC = "https://registry.example/mis/fhir/VP_OC";
    public const string VP_VT = "https://registry.example/mis/fhir/VP_VT";
    public const string VP_MU = "https://registry.example/mis/fhir/VP_MU";

    /// <summary>
    /// Standard HL7 FHIR value set for observation categories, unlike the registry-specific URIs
    /// above.
    /// </summary>
    public const string observation_category = "http://hl7.org/fhir/ValueSet/observation-category";
}
