/*
 * Wraps a Firely FhirClient to carry out monitoring-program operations on a FHIR server: finding,
 * registering and deactivating devices, reading observations, updating tasks and service requests,
 * uploading reports and creating subscriptions. Each request passes through an exception handler,
 * then a logging handler, then FhirAuthorizationHandler, which adds the bearer token and sends the
 * HTTP call. Lookups return the first matching resource or null, and the status updates follow one
 * pattern: fetch the resource, change one field, then send it back with Update.
 */
using PriteTra.Common;
using Hl7.Fhir.Model;
using Hl7.Fhir.Rest;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Exceptions;
using AKUZ.Server.Services.MonitoringProgramService.MessageHandlers;
using System.Web;

namespace AKUZ.Server.Services.MonitoringProgramService
{
    internal class MonitoringService : IMonitoringService
    {
        private readonly FhirClient _client;

        public MonitoringService(string host, string apiPath, FhirAuthorizationHandler authorizationHandler)
        {
            // ReturnRepresentation asks the server to return the stored resource, which is what
            // Create, Update and Transaction hand back to callers here.
            var clientSettings = new FhirClientSettings
            {
                PreferredFormat = ResourceFormat.Json,
                PreferredReturn = Prefer.ReturnRepresentation,
            };
            // The base URL is plain concatenation of host and apiPath with no separator added;
            // null values fall back to built-in defaults. The authorization handler is innermost
            // and is the one that actually performs the HTTP call.
            _client = new FhirClient($"{host ?? "https://ppmp-dev.example"}{apiPath ?? "/hapi-fhir/fhir"}",
                clientSettings, new FhirExceptionsHandler()
                {
                    InnerHandler = new FhirLoggingHandler()
                    {
                        InnerHandler = authorizationHandler
                    }
                });
        }
        /// <summary>
        /// Получить объект Устройство
        /// </summary>
        /// <param name="serialNumber">Серийный номер устройства</param>
        /// <returns></returns>
        public Device GetDevice(string serialNumber)
        {
            // Builds a FHIR token search of the form system|value, encoding system and serial
            // number separately so a '|' inside the serial number cannot split the token; only
            // active devices match, and the first one wins.
            return _client.Search<Device>(new string[] {
                $"identifier={HttpUtility.UrlEncode("https://ppmp.ru/fhir/device-identifier/device-sn")}|{HttpUtility.UrlEncode(serialNumber)}",
                "status=active",
                })
                .Entry.Select(c => c.Resource).OfType<Device>().FirstOrDefault();
        }

        /// <summary>
        /// Зарегистрировать устройство в информационных сервисах ПМП
        /// </summary>
        /// <param name="device">Устройство</param>
        /// <returns></returns>
        public Bundle RegisterDevice(Device device)
        {
            // The urn:uuid full URL lets other entries of the same transaction refer to this
            // device before the server assigns its real id; POST to Device asks for creation.
            var deviceEntry = new Bundle.EntryComponent 
            { 
                FullUrl = $"urn:uuid:{device.Id}",
                Resource = device,
                Request = new Bundle.RequestComponent
                {
                    Method = Bundle.HTTPVerb.POST,
                    Url = "Device"
                }
            };
            // As a transaction, the server applies every entry or none; the reply bundle holds one
            // response entry per request entry.
            var bundle = new Bundle()
            {
                Id = $"{Guid.NewGuid()}",
                Type = Bundle.BundleType.Transaction,
                Entry = new List<Bundle.EntryComponent>()
                {
                    deviceEntry
                }
            };
            var result = _client.Transaction(bundle);
            return result;
        }

        /// <summary>
        /// Отменить регистрацию устройства в информационных сервисах ПМП
        /// </summary>
        /// <param name="deviceId">Id устройства</param>
        /// <returns></returns>
        public Device UnregisterDevice(string deviceId)
        {
            // Deactivation marks the device Inactive instead of deleting it; the false argument to
            // Update means no version precondition is sent with the write.
            var device = _client.SearchById<Device>(deviceId)
                .Entry.Select(c => c.Resource).OfType<Device>().FirstOrDefault();
            if (device == null)
            {
                throw new ClientInformationException("Устройство не найдено в сервисах платформы ПМП", "Ошибка выполнения операции");
            }
            device.Status = Device.FHIRDeviceStatus.Inactive;
            return _client.Update(device, false);
        }

        /// <summary>
        /// Получить последнее измерение по устройству
        /// </summary>
        /// <param name="deviceId">Id устройства в ПМП</param>
        /// <returns></returns>
        public Observation GetLastObservation(string deviceId)
        {
            // Sorting by date descending and limiting to one result yields only the newest
            // observation for the device, or null if it has none.
            var sp = new SearchParams()
                .Where($"device={deviceId}")
                .OrderBy("date", SortOrder.Descending)
                .LimitTo(1);
            return _client.Search<Observation>(sp).Entry.Select(c => c.Resource).OfType<Observation>().FirstOrDefault();
        }

        /// <summary>
        /// Получить измерения по программе
        /// </summary>
        /// <param name="programId">Id программы в ПМП</param>
        /// <param name="startDate">Дата начала интервала</param>
        /// <param name="endDate">Дата окончания интервала</param>
        /// <returns>Бандлы сущности FHIR.Observation</returns>
        public IEnumerable<Bundle.EntryComponent> GetObservation(string programId, DateTime startDate, DateTime endDate)
        {
            // The ge and le prefixes make both bounds inclusive. A DateTime of kind Utc converts
            // with a zero offset; other kinds take the local offset before formatting.
            Bundle searchResult = _client.Search<Observation>(new SearchParams()
                .Where($"based-on={programId}")
                .Where($"date=ge{new FhirDateTime(new DateTimeOffset(startDate))}")
                .Where($"date=le{new FhirDateTime(new DateTimeOffset(endDate))}")
                .OrderBy("", SortOrder.Descending));
            // As an iterator, nothing runs, not even the first search, until enumeration starts;
            // pages are then fetched one at a time by following NextLink, so a caller that stops
            // early never requests the later pages.
            while (searchResult != null)
            {
                foreach (var entry in searchResult.Entry)
                {
                    yield return entry;
                }
                var next = searchResult.NextLink;
                // Cleared first, so the loop ends both when there is no next link and when the
                // fetched page is not a Bundle.
                searchResult = null;
                if (next != null)
                {
                    searchResult = _client.Get(next) as Bundle;
                }
            }
        }

        /// <summary>
        /// Получить измерения по устройству
        /// </summary>
        /// <param name="deviceId">Id устройства в ПМП</param>
        /// <returns></returns>
        public Bundle GetDeviceObservation(string deviceId)
        {
            var sp = new SearchParams()
                .Where($"device={deviceId}")
                .OrderBy("", SortOrder.Descending);
            // Unlike GetObservation, only the first page of results is returned; later pages must
            // be followed by the caller.
            return _client.Search<Observation>(sp);
        }

        /// <summary>
        /// Отправить заявку на получение измерений
        /// </summary>
        /// <param name="bundle"></param>
        public Bundle SendServiceRequest(Bundle bundle)
        {
            // Overwrites the caller's bundle type in place, so any bundle passed in is sent as an
            // all-or-nothing transaction.
            bundle.Type = Bundle.BundleType.Transaction;
            var result = _client.Transaction(bundle);
            return result;
        }

        /// <summary>
        /// Выгрузить отчет о прохождении измерительной программы
        /// </summary>
        /// <param name="report"></param>
        public DiagnosticReport SendDiagnosticReport(DiagnosticReport report)
        {
            var result = _client.Create(report);
            return result;
        }

        /// <summary>
        /// Обновить статус задачи во второичных сервисах ПМП
        /// </summary>
        /// <param name="taskId">Id задачи в ПМП</param>
        /// <param name="serviceRequestId">Id заявки в ПМП</param>
        /// <param name="status">Новый статус</param>
        /// <returns></returns>
        public Task UpdateTaskState(string taskId, string serviceRequestId, Task.TaskStatus status)
        {
            Bundle searchResult;
            // When both ids are given, taskId wins; otherwise the first task based on the service
            // request is updated. Null is returned when nothing matches.
            if (!String.IsNullOrEmpty(taskId))
            {
                searchResult = _client.SearchById<Task>(taskId);
            }
            else if (!String.IsNullOrEmpty(serviceRequestId))
            {
                var sp = new SearchParams()
                .Where($"based-on={serviceRequestId}");
                searchResult = _client.Search<Task>(sp);
            }
            else
            {
                throw new ArgumentException("Неверный вызов метода - не указан ни один из идентификаторов (taskId, serviceRequestId)");
            }
            var task = searchResult.Entry.Select(c => c.Resource).OfType<Task>().FirstOrDefault();
            if (task != null)
            {
                task.Status = status;
                return _client.Update(task, false);
            }
            return null;
        }

        /// <summary>
        /// Обновить статус заявки во второичных сервисах ПМП
        /// </summary>
        /// <param name="serviceRequestId">Id заявки в ПМП</param>
        /// <param name="start">Новая дата начала интервала исследования</param>
        /// <param name="end">Новая дата окончания интервала исследования</param>
        /// <returns></returns>
        public ServiceRequest UpdateServiceRequest(string serviceRequestId, DateTime start, DateTime end) 
        { 
            Bundle searchResult;
            if (!String.IsNullOrEmpty(serviceRequestId))
            {
                searchResult = _client.SearchById<ServiceRequest>(serviceRequestId);
            }
            else
            {
                throw new ArgumentException("Неверный вызов метода - не указан идентификатор serviceRequestId)");
            }
            // Only the repeat bounds of the timing are replaced with a new start/end period; all
            // other scheduling fields are kept and the whole resource is written back.
            var serviceRequest = searchResult.Entry.Select(c => c.Resource).OfType<ServiceRequest>().FirstOrDefault();
            if (serviceRequest != null)
            {
                (serviceRequest.Occurrence as Timing).Repeat.Bounds = new Period(new FhirDateTime(new DateTimeOffset(start)), new FhirDateTime(new DateTimeOffset(end)));
                return _client.Update(serviceRequest, false);
            }
            return null;
        }

        /// <summary>
        /// Создать сообщение для подписки на ресурс
        /// </summary>
        /// <param name="subscription"></param>
        /// <returns></returns>
        public Subscription Subscribe(Subscription subscription)
        {
            // Creates the subscription on the server and returns the stored copy, including its
            // server-assigned id.
            var result = _client.Create(subscription);
            return result;
        }
    }
}
