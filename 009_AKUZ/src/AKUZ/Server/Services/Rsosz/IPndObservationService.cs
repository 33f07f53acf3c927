/*
 * Describes a client for dispensary observation data: sending observations, nullifying them by
 * patient information, and checking a batch's processing status. Each operation comes both
 * synchronously and as a Task-returning variant with the same parameters. Send and nullify take a
 * MIS id and a region id, and the status lookup takes the MIS id and a batch id. The implementing
 * class keeps the HttpClient from its primary constructor in a readonly field.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace AKUZ.Server.Services.Rsosz;

public interface IPndObservationService
{
    // Передача информации о состоянии здоровья
    StandardResponse SendPndObservation(Guid misId, long regionId, PndObservation obs);

    // Аннулирование сведений о диспансерной группе
    StandardResponse NullifyPndObservation(Guid misId, long regionId, PatientsInformation gisPatientIds);

    // Статус обработки пакета сведений о результатах диспансерных наблюдений граждан
    BatchStatusResponse GetPndObservationPackageStatus(Guid misId, string batchId);

    Task<StandardResponse> SendPndObservationAsync(Guid misId, long regionId, PndObservation obs);

    Task<StandardResponse> NullifyPndObservationAsync(Guid misId, long regionId, PatientsInformation gisPatientIds);

    Task<BatchStatusResponse> GetPndObservationPackageStatusAsync(Guid misId, string batchId);
}

public partial class PndObservationServiceImpl_v1(HttpClient client) : IPndObservationService
{
    private readonly HttpClient _client = client;
}
