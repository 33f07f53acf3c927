/*
 * Describes a client for health observation data: sending observations, nullifying them, and
 * checking a batch's processing status. Each operation comes both synchronously and as a
 * Task-returning variant with the same parameters. Send and nullify take a MIS id and a region id,
 * and the status lookup takes the MIS id and a batch id. The implementing class keeps the
 * HttpClient from its primary constructor in a readonly field.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace AKUZ.Server.Services.Rsosz;

public interface IHealthObservationService
{
    // Передача информации о состоянии здоровья
    StandardResponse SendHealthObservation(Guid misId, long regionId, HealthObservation obs);

    // Аннулирование информации о состоянии здоровья
    StandardResponse NullifyHealthObservation(Guid misId, long regionId, PatientsInformation patientsInfo);

    // Статус обработки пакета сведений о результатах наблюдений
    BatchStatusResponse GetHealthObservationPackageStatus(Guid misId, string batchId);

    Task<StandardResponse> SendHealthObservationAsync(Guid misId, long regionId, HealthObservation obs);

    Task<StandardResponse> NullifyHealthObservationAsync(Guid misId, long regionId, PatientsInformation patientsInfo);

    Task<BatchStatusResponse> GetHealthObservationPackageStatusAsync(Guid misId, string batchId);
}

public partial class HealthObservationServiceImpl_v1(HttpClient client) : IHealthObservationService
{
    private readonly HttpClient _client = client;
}
