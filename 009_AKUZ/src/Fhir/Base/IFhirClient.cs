/*
 * Declares the FHIR operations the program calls, in Hl7.Fhir model types: reading devices,
 * observations and bundles, finding a device by identifier, listing entries of one resource type
 * between two times, sending bundles, updating diagnostic reports, saving subscriptions, and
 * creating tasks, service requests and conditions.
 */
namespace Fhir.Base
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading.Tasks;

    internal interface IFhirClient
    {
        Hl7.Fhir.Model.Device GetDevice(string id);
        
        Hl7.Fhir.Model.Bundle BundleDevice(Hl7.Fhir.Model.Device device);
        
        Hl7.Fhir.Model.Device FindDevice(string identifier);
        
        Hl7.Fhir.Model.Observation GetObservation(string id);
        
        System.Collections.Generic.IEnumerable<Hl7.Fhir.Model.Bundle.EntryComponent> ListEntriesInPeriod(string resourceType, System.DateTime from, System.DateTime to);
        
        Hl7.Fhir.Model.Bundle SendBundle(Hl7.Fhir.Model.Bundle bundle);
        
        Hl7.Fhir.Model.DiagnosticReport UpdateReport(Hl7.Fhir.Model.DiagnosticReport report);
        
        Hl7.Fhir.Model.Bundle LoadBundle(string id);
        
        /// <summary>
        /// description defaults to null, so callers may leave it out.
        /// </summary>
        Hl7.Fhir.Model.Task CreateTask(string focus, string owner, Hl7.Fhir.Model.Task.TaskStatus status, string description = null);
        
        Hl7.Fhir.Model.ServiceRequest CreateServiceRequest(string id, System.Action<Hl7.Fhir.Model.ServiceRequest> configure);
        
        Hl7.Fhir.Model.Subscription SaveSubscription(Hl7.Fhir.Model.Subscription subscription);
        
        /// <summary>
        /// The nullable result lets an implementation return no status at all.
        /// </summary>
        System.Nullable<Hl7.Fhir.Model.Task.TaskStatus> GetTaskStatus(string taskId);
        
        Hl7.Fhir.Model.Condition CreateCondition(string subject, string code, string display);
    }
}
