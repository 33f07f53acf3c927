using System;
using System.Collections.Generic;

namespace AKUZ.Client
{
    /// <summary>
    /// One route to a diagnostic research in a hospital standard, as stored in XML (the route's Recipe text). It
    /// is written by HospitalStandartXMLOperator.GetSerializeObject and read back with XmlSerializer when the
    /// standard is applied (ArmExtension.GenerateRouteToDiagnostics). IncludeItems holds the researches included
    /// in the main one (one level), or is null when the template had no inner list.
    /// </summary>
    [Serializable]
    public class HospitalRouteToDiagnostickObjectSerialise
    {
        /// <summary>Free text of the route.</summary>
        public string Comments { get; set; }

        /// <summary>The research (medical service) name, for display.</summary>
        public string Name { get; set; }

        /// <summary>The index of the service's entity description (MEDICAL_SERVICE.Description.Index).</summary>
        public int EntityID { get; set; }

        /// <summary>MEDICAL_SERVICE.MedicalServiceID of the research.</summary>
        public Guid ResearchID { get; set; }

        /// <summary>The template context copied into ROUTE_TO_DIAGNOSTICS.TemplateContext; may be null.</summary>
        public string TemplateContext { get; set; }

        /// <summary>The included researches, or null.</summary>
        public List<HospitalRouteToDiagnostickObjectSerialise> IncludeItems { get; set; }
    }
}
