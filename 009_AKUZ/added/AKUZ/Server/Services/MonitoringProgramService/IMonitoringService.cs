/*
 * Declares the monitoring program's operations as Hl7.Fhir.Model resources: finding, registering
 * and unregistering devices, reading observations by device or by program and date range, and
 * sending service requests, diagnostic reports, task states and subscriptions.
 */
using System;
using System.Collections.Generic;
using Hl7.Fhir.Model;

namespace AKUZ.Server.Services.MonitoringProgramService
{
    internal interface IMonitoringService
    {
        Device GetDevice(string serialNumber);

        Observation GetLastObservation(string deviceId);

        Bundle RegisterDevice(Device device);

        Device UnregisterDevice(string deviceId);

        IEnumerable<Bundle.EntryComponent> GetObservation(string programId, DateTime startDate, DateTime endDate);

        Bundle GetDeviceObservation(string deviceId);

        Bundle SendServiceRequest(Bundle bundle);

        DiagnosticReport SendDiagnosticReport(DiagnosticReport report);

        /// <summary>
        /// Task here is the FHIR resource Hl7.Fhir.Model.Task, since System.Threading.Tasks is not
        /// imported.
        /// </summary>
        Task UpdateTaskState(string taskId, string serviceRequestId, Task.TaskStatus status);

        ServiceRequest UpdateServiceRequest(string serviceRequestId, DateTime start, DateTime end);

        Subscription Subscribe(Subscription subscription);
    }
}
