/*
 * Sends COVID-19 vaccination registry data to a REST service, signing each request with a
 * short-lived RS256 token built from a certificate in the certificate store. Prepare dispatches on
 * the process name, builds a JSON body with a Create*Json method, sends it through DoRequest and
 * turns the response into report text via CheckError. The RestClient exists only after OnStart
 * finds both required parameters, and OnStop disposes it. Updating a vaccination event fans out
 * into child processes for personal data, observations and pregnancy records that reuse one token.
 * Local flags or saved registry ids switch later sends from POST to PUT.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using AKUZ.Server.Services.CovidRegistry;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using RestSharp;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Crypto.GostCryptography.Reflection;
using VCLib.Exceptions;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
  /// <summary>
  /// Derives from HolderBase, whose start, stop and process hooks frame every method below; the
  /// only instance state is the REST client.
  /// </summary>
  internal class CovidVaccinedRegistryHolder : HolderBase
  {
    public static readonly ComponentKey Key = new ComponentKey("AKUZ", "CovidVaccinedRegistryHolder");

    /// <summary>
    /// Null until OnStart finds a service address and a timeout, and null again after OnStop.
    /// DoRequest throws while it is null, so a holder that started with missing parameters fails on
    /// its first request, not at start.
    /// </summary>
    private RestClient? restClient;

    #region ВХ протокол для команд регистра вакцинированных COVID-19
    /// <summary>
    /// Builds the client only when none exists, so a repeated start keeps the current one. A
    /// missing parameter is only traced and the method returns, leaving restClient null while the
    /// holder itself still starts.
    /// </summary>
    protected override void OnStart(Dictionary<string, object> data)
    {
      base.OnStart(data);
      if (restClient == null)
      {
        var serviceUrl = CI.GetParameterValue("CRServiceAddress");
        // The timeout is read in seconds, with -1 as the marker for a missing value. The check
        // below tests only that marker, so a configured 0 passes.
        var restServiceRequestTimeout = GetParameterValueInt("ServiceRequestTimeout", -1);

        if (string.IsNullOrEmpty(serviceUrl))
        {
          TraceWrapper.WriteLine("CovidVaccinedRegistryHolder: Отсутствует или пуст параметр холдера \"CRServiceAddress\"");
          return;
        }
        if (restServiceRequestTimeout == -1)
        {
          TraceWrapper.WriteLine("CovidVaccinedRegistryHolder: Отсутствует или пуст параметр холдера \"ServiceRequestTimeout\"");
          return;
        }
        // MaxTimeout is in milliseconds, hence the factor: a parameter of 30 gives 30000.
        var restOptions = new RestClientOptions(serviceUrl) { MaxTimeout = restServiceRequestTimeout * 1000 };
        restClient = new RestClient(restOptions);
      }
    }

    /// <summary>
    /// Disposes and clears the client so that a later OnStart builds a fresh one from the current
    /// parameter values.
    /// </summary>
    protected override void OnStop()
    {
      base.OnStop();
      restClient?.Dispose();
      restClient = null;
    }

    /// <summary>
    /// Builds a compact JWT: the base64url header and payload are joined with a dot, then a dot and
    /// the base64url RS256 signature of that text are appended. Throws when the certificate is not
    /// found, when the service address is not an absolute URI, or when the key is not RSA. Callers
    /// prefix the result with 'Bearer '.
    /// </summary>
    public string CreateToken()
    {
      // The thumbprint parameter may carry a store location prefix; GetSertificate accepts both
      // forms.
      var certificate = GetSertificate(GetParameterValue("CRCertificateThumbprint"));
      if (certificate == null)
      {
        throw new Exception("По заданному отпечатку сертификат не найден.");
      }
      AKUZ.MessageObjects.header header = new AKUZ.MessageObjects.header();
      header.alg = "RS256";
      // x5c holds the whole DER-encoded certificate in standard Base64, not base64url, so the
      // signing certificate travels inside the token header.
      header.x5c = new string[]{ Convert.ToBase64String(certificate.Export(X509ContentType.Cert)) };
      AKUZ.MessageObjects.payload payload = new AKUZ.MessageObjects.payload();
      payload.sub = GetParameterValue("CRAuthorizationToken");
      if (Uri.TryCreate(GetParameterValue("CRServiceAddress"), UriKind.Absolute, out var serviceUri))
      {
        // aud keeps only scheme, host and port. A service address with a path loses the path, and
        // a non-default port stays in the value.
        payload.aud = serviceUri.GetLeftPart(UriPartial.Authority);
      }
      else
      {
        throw new Exception("В параметрах холдера CovidRegistryHolder не указано или неверно указано значение параметра холдера CRServiceAddress");
      }
      // One timestamp feeds both claims, so exp is exactly 300 seconds after iat. No token is kept
      // in a field; each Prepare branch either creates one or receives one from its parent.
      DateTime dateTimeNow = DateTime.UtcNow;
      payload.iat = dateTimeNow.UTCDateTimeToUnixTimeSeconds();
      payload.exp = dateTimeNow.AddMinutes(5).UTCDateTimeToUnixTimeSeconds();
      var encodedHead = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(header));
      var encodedPayload = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(payload));
      var tokenString = encodedHead + "." + encodedPayload;
      // The key comes from GetPrivateKeyAlgorithm. Any key type other than RSA ends in an
      // exception, in line with the fixed RS256 header.
      if (certificate.GetPrivateKeyAlgorithm() is RSA rSA)
      {
        // Signs the UTF-8 bytes of 'header.payload' with SHA-256 and PKCS#1 v1.5 padding, which is
        // the scheme that the RS256 name in the header declares.
        var tokenSignature = rSA.SignData(Encoding.UTF8.GetBytes(tokenString), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        return tokenString + "." + Base64UrlEncoder.Encode(tokenSignature);
      }
      else
      {
        throw new Exception("Сертификат должен быть RSA.");
      }
    }

    /// <summary>
    /// Accepts 'LocalMachine|thumb' or 'CurrentUser|thumb', which searches only that location's My
    /// store. A bare thumbprint tries CurrentUser first and LocalMachine second. Returns the first
    /// match, or null when nothing matches. An unknown location prefix throws, and parts after a
    /// second '|' are ignored.
    /// </summary>
    public static X509Certificate2? GetSertificate(string thumbprint)
    {
      X509Certificate2 certificate = null;
      X509StoreHelper store = null;
      string[] thumprints = thumbprint.Split('|');

      // Example: 'LocalMachine|AB12' splits into two parts and searches only the machine store for
      // AB12, while 'AB12' alone yields one part and goes to the fallback branch.
      if (thumprints.Length > 1)
      {
        if (thumprints[0] == "LocalMachine")
        {
          store = new X509StoreHelper(StoreName.My, StoreLocation.LocalMachine);
        }
        else if (thumprints[0] == "CurrentUser")
        {
          store = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
        }
        else
        {
          throw new Exception("Некорректное наименование параметра : требовался LocalMachine или CurrentUser ");
        }
        // Each store is opened read-only and closed in finally, so it is released even when Find
        // throws.
        store.Open(OpenFlags.ReadOnly);
        try
        {
          X509Certificate2Collection storeCertificates = store.Find(X509FindType.FindByThumbprint, thumprints[1], false);
          if (storeCertificates.Count > 0)
          {
            certificate = storeCertificates[0];
          }
        }
        finally
        {
          store.Close();
        }
      }
      else
      {
        // Попытка поиска сертификата среди сертификатов текущего пользователя
        store = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly);
        try
        {
          X509Certificate2Collection storeCertificates = store.Find(X509FindType.FindByThumbprint, thumbprint, false);
          if (storeCertificates.Count > 0)
          {
            certificate = storeCertificates[0];
          }
        }
        finally
        {
          store.Close();
        }

        // The machine store is searched only when the user store found nothing, so a thumbprint
        // present in both resolves to the user's copy.
        if (certificate == null)
        {
          // Если не нашли, то ищем в хранилище локального компьютера
          store = new X509StoreHelper(StoreName.My, StoreLocation.LocalMachine);
          store.Open(OpenFlags.ReadOnly);
          try
          {
            X509Certificate2Collection storeCertificates = store.Find(X509FindType.FindByThumbprint, thumbprint, false);
            if (storeCertificates.Count > 0)
            {
              certificate = storeCertificates[0];
            }
          }
          finally
          {
            store.Close();
          }
        }
      }



      return certificate;
    }

    /// <summary>
    /// Adds eight processes to the base list. Each name is paired with the entity type name that
    /// matches the cast of process.Object in Prepare. PersonUpdate has no type because Prepare also
    /// runs it with a null object and takes its data from parameters.
    /// </summary>
    public override List<ProcessKey> GetProcessKeys()
    {
      var processKeys = base.GetProcessKeys();
      processKeys.Add(new ProcessKey("SendVaccineRegistry", "AKUZ.VACCINATION_EVENT"));
      processKeys.Add(new ProcessKey("PersonUpdate"));
      processKeys.Add(new ProcessKey("ComplicationsSend", "AKUZ.VACCINATED_REGISTRY_DOCTOR_OBSERVATION"));
      processKeys.Add(new ProcessKey("ComplicationDelete", "AKUZ.VACCINATED_REGISTRY_DOCTOR_OBSERVATION"));
      processKeys.Add(new ProcessKey("SelfObservationsSend", "AKUZ.VACCINATED_REGISTRY_PATIENT_OBSERVATION"));
      processKeys.Add(new ProcessKey("SelfObservationDelete", "AKUZ.VACCINATED_REGISTRY_PATIENT_OBSERVATION"));
      processKeys.Add(new ProcessKey("PregnancysSend", "AKUZ.VACCINATED_PREGNANCY_INFO"));
      processKeys.Add(new ProcessKey("PregnancyDelete", "AKUZ.VACCINATED_PREGNANCY_INFO"));
      return processKeys;
    }

    /// <summary>
    /// Dispatches on process.Name, and names outside the switch do nothing. Most branches write the
    /// numeric status under 'status' and a report line under the process. The observation and
    /// pregnancy send branches write under the process only on error, so a null entry there means
    /// success. Exceptions from DoRequest propagate to the caller.
    /// </summary>
    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      switch (process.Name)
      {
        case "SendVaccineRegistry":
          {
            Entities.VACCINATION_EVENT vEvent = (Entities.VACCINATION_EVENT)process.Object;
            // Fetches the event graph and returns the full registry object when reg_id is empty,
            // or only its 'reg' part otherwise. person always receives the person part for the
            // personal-data update that follows.
            var eventJson = CreateEventJson(vEvent, out var person);
            // One token is signed here and handed to every child process below through the 'token'
            // parameter.
            var authorization = "Bearer " + CreateToken();
            string error;
            RestResponse response;
            string url;
            var message = eventJson.SerializeToJson(false);
            // With no registry id the service has no record of this event yet, so a POST to
            // /record creates it. An existing id updates the record with a PUT to /reg/{id}.
            if (vEvent.reg_id.IsNull)
            {
              url = "/record";
              response = DoRequest(url, authorization, RestSharp.Method.Post, message);
            }
            else
            {
              url = "/reg/" + vEvent.reg_id.Value;
              response = DoRequest(url, authorization, RestSharp.Method.Put, message);
            }

            // Проверяем результат
            if (response.StatusCode == HttpStatusCode.OK)
            {
              // Follow-up work happens only on status 200. Any other status, 204 included, skips
              // both the id save and the child updates and goes straight to the report.
              if (vEvent.reg_id.IsNull)
              {
                // Это создание новой записи.
                var vAnswer = JsonConvert.DeserializeObject<AKUZ.MessageObjects.response>(response.Content);
                // Saving the returned reg_id makes the next send of this event take the PUT branch
                // and run the child updates.
                vEvent.reg_id.Value = vAnswer.reg_id;
                vEvent.Save();
              }
              else
              {
                #region Обновляем данные о пациенте этого случая, т.к. могло что-то отредактировали с момента создания случая
                // The child process has no object, so its Prepare branch reads the person JSON and
                // the registry id from parameters instead of fetching a record.
                var updatePersonProcess = new Process("PersonUpdate");
                updatePersonProcess.SetParameterValue("token", authorization);
                updatePersonProcess.SetParameterValue("person", person.SerializeToJson(false));
                updatePersonProcess.SetParameterValue("reg_id", vEvent.reg_id.Value);
                var updatePersonOutput = updatePersonProcess.Run();
                // The child's own '2. ...' report line is copied under 'pat_upd', so the caller
                // sees it next to this process's line.
                processOutput["pat_upd"] = updatePersonOutput[updatePersonProcess]; 
                #endregion

                #region САМОНАБЛЮДЕНИЯ
                // Each observation is sent through its own process. The child's entry is null on
                // success and an error line otherwise, so only failures are collected, one per
                // line.
                if (vEvent.VaccinatedRegistryPatientObservations.Count > 0)
                {
                  var notResolveSelfObs = new StringBuilder();
                  foreach (VACCINATED_REGISTRY_PATIENT_OBSERVATION vpo in vEvent.VaccinatedRegistryPatientObservations)
                  {
                    var processSelfObsSend = new Process("SelfObservationsSend", vpo);
                    processSelfObsSend.SetParameterValue("token", authorization);
                    var selfObsSendOutput = processSelfObsSend.Run();
                    if (selfObsSendOutput[processSelfObsSend] != null)
                    {
                      if (notResolveSelfObs.Length > 0)
                        notResolveSelfObs.AppendLine();
                      var messageError1 = selfObsSendOutput[processSelfObsSend] as string;
                      notResolveSelfObs.Append(messageError1);
                    }
                  }
                  if (notResolveSelfObs.Length > 0)
                  {
                    // With no failures the section reports success. When the collection is empty,
                    // 'self_obs' is not written at all.
                    processOutput["self_obs"] = "3. Сведения о самонаблюдениях - " + notResolveSelfObs.ToString(); 
                  }
                  else
                  {
                    processOutput["self_obs"] = "3. Сведения об самонаблюдениях - обновление успешно.";
                  }
                } 
                #endregion

                #region ВРАЧЕБНЫЕ НАБЛЮДЕНИЯ
                // Same pattern as the self-observations, keyed 'doc_obs' and run through
                // ComplicationsSend. The numbered prefixes 1 to 5 order the sections in the
                // combined report.
                if (vEvent.VaccinatedRegistryDoctorObservations.Count > 0)
                {
                  var notResolveDoctorObs = new StringBuilder();
                  foreach (VACCINATED_REGISTRY_DOCTOR_OBSERVATION vdo in vEvent.VaccinatedRegistryDoctorObservations)
                  {
                    var processDocObsSend = new Process("ComplicationsSend", vdo);
                    processDocObsSend.SetParameterValue("token", authorization);
                    var docObsSendOutput = processDocObsSend.Run();
                    if (docObsSendOutput[processDocObsSend] != null)
                    {
                      if (notResolveDoctorObs.Length > 0)
                        notResolveDoctorObs.AppendLine();
                      var messageError1 = docObsSendOutput[processDocObsSend] as string;
                      notResolveDoctorObs.Append(messageError1);
                    }
                  }
                  if (notResolveDoctorObs.Length > 0)
                  {
                    processOutput["doc_obs"] = "4. Сведения об осложнениях - " + notResolveDoctorObs.ToString();
                  }
                  else
                  {
                    processOutput["doc_obs"] = "4. Сведения об осложнениях - обновление успешно.";
                  }
                }
                #endregion

                #region БЕРЕМЕННОСТЬ
                // Pregnancy records follow the same pattern under 'prg_info', and each child
                // chooses POST or PUT from its own IsRegistred flag.
                if (vEvent.VaccinatedPregnancyInfos.Count > 0)
                {
                  var notResolvePregnancy = new StringBuilder();
                  foreach (VACCINATED_PREGNANCY_INFO vePi in vEvent.VaccinatedPregnancyInfos)
                  {
                    var processPregnancySend = new Process("PregnancysSend", vePi);
                    processPregnancySend.SetParameterValue("token", authorization);
                    var pregnancySendOutput = processPregnancySend.Run();
                    if (pregnancySendOutput[processPregnancySend] != null)
                    {
                      if (notResolvePregnancy.Length > 0)
                        notResolvePregnancy.AppendLine();
                      var messageError1 = pregnancySendOutput[processPregnancySend] as string;
                      notResolvePregnancy.Append(messageError1);
                    }
                  }
                  if (notResolvePregnancy.Length > 0)
                  {
                    processOutput["prg_info"] = "5. Сведения о беременности - " + notResolvePregnancy.ToString();
                  }
                  else
                  {
                    processOutput["prg_info"] = "5. Сведения о беременности - обновление успешно.";
                  }
                }
                #endregion
              }
            }
            // CheckError runs for every status, not only after the 200 branch, so a failed POST or
            // PUT still yields a report line with the full request URL.
            if (CheckError(response, out error))
            {
              // restClient is read directly for the base URL. DoRequest returned normally to get
              // here, so the client is not null.
              processOutput[process] = $"1. Регистровая запись - Ошибка:{error}. Запрос:{restClient.Options.BaseUrl.ToString() + url}";
            }
            else
            {
              processOutput[process] = $"1. Регистровая запись - обновлено успешно";
            }
            // The status is written as the integer code, for example '200' or '400'.
            processOutput["status"] = ((int)response.StatusCode).ToString();
          }
          break;

        case "PersonUpdate":
          {
            string json = null;
            string regNumber = null;
            // The data comes from one of two sources. A VACCINATED_REGISTRY_RECORD object is
            // fetched and turned into JSON by CreatePatientJson. A null object means the 'person'
            // and 'reg_id' parameters set by SendVaccineRegistry are used. With an object of any
            // other type, both values stay null and the request goes to '/person/'.
            VACCINATED_REGISTRY_RECORD vEventRecord = process.Object as VACCINATED_REGISTRY_RECORD;
            if (vEventRecord != null)
            {
              json = CreatePatientJson(vEventRecord, out regNumber);
            }
            else
            {
              if (process.Object == null)
              {
                json = process.GetParameterValue("person") as string;
                regNumber = process.GetParameterValue("reg_id") as string;
              }

            }
            // A token passed by the parent is reused; a direct run signs a new one.
            var authorization = process.GetParameterValue("token") as string;
            if (string.IsNullOrEmpty(authorization))
            {
              authorization = "Bearer " + CreateToken();
            }
            var url = $"/person/{regNumber}";
            var response = DoRequest(url, authorization, RestSharp.Method.Put, json);

            processOutput["status"] = ((int)response.StatusCode).ToString();

            // The report line is written in both outcomes, so after a completed request the
            // parent's 'pat_upd' always holds text.
            string error;
            // Проверяем результат
            if (CheckError(response, out error))
            {
              processOutput[process] = $"2. Персональные данные - Ошибка:{error}. Запрос:{restClient.Options.BaseUrl.ToString() + url}";
            }
            else
            {
              processOutput[process] = $"2. Персональные данные - обновление успешно";
            }
          }
          break;

        case "ComplicationsSend":
          {
            VACCINATED_REGISTRY_DOCTOR_OBSERVATION vdObservation = (VACCINATED_REGISTRY_DOCTOR_OBSERVATION)process.Object;
            var authorization = process.GetParameterValue("token") as string;
            if (string.IsNullOrEmpty(authorization))
            {
              authorization = "Bearer " + CreateToken();
            }
            string error;
            // CreateComplicationJson must run before the IsRegistred test and the URL. Its fetch
            // loads IsRegistred, RecordDateTime and the event's reg_id, all of which those lines
            // read.
            var message = CreateComplicationJson(vdObservation);
            var url = string.Empty;
            RestResponse response;
            // An unregistered observation is created with a POST to the event's complication
            // collection. A registered one is addressed by its RecordDateTime to the second in
            // 'yyyy-MM-ddTHH:mm:ss' form and replaced with a PUT. Changing RecordDateTime after
            // registration therefore changes the address used.
            if (vdObservation.IsRegistred.Value == false)
            {
              url = "/reg/" + vdObservation.VaccinationEvent.reg_id.Value + "/complication";
              response = DoRequest(url, authorization, RestSharp.Method.Post, message);
            }
            else
            {
              url = "/reg/" + vdObservation.VaccinationEvent.reg_id.Value + "/complication/" + vdObservation.RecordDateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
              response = DoRequest(url, authorization, RestSharp.Method.Put, message);
            }
            processOutput["status"] = ((int)response.StatusCode).ToString();

            // Проверяем результат
            if (CheckError(response, out error))
            {
              processOutput[process] = $"Запись от {(vdObservation.RecordDateTime.Value).ToString("yyyy-MM-dd")} -  Ошибка:{error}. Запрос:{restClient.Options.BaseUrl.ToString() + url}";
            }
            else
            {
              // Setting IsRegistred and saving after the first successful POST switches every
              // later send of this observation to PUT. An already registered observation is not
              // saved again. On success nothing is written under the process, and the parent reads
              // that as success.
              if (vdObservation.IsRegistred.Value == false)
              {
                vdObservation.IsRegistred.Value = true;
                vdObservation.Save();
              }
            }
          }
          break;

        case "ComplicationDelete":
          {
            VACCINATED_REGISTRY_DOCTOR_OBSERVATION vdObservation = (VACCINATED_REGISTRY_DOCTOR_OBSERVATION)process.Object;
            // Fetches only the record time and the event's registry id, which are what the delete
            // URL is built from.
            vdObservation.FetchAttributes = new PathsCollection();
            vdObservation.FetchAttributes.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.siaRecordDateTime));
            vdObservation.FetchAttributes.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.sipVaccinationEvent, Entities.VACCINATION_EVENT.siareg_id));
            vdObservation.Fetch();

            // A delete always signs its own token; no 'token' parameter is read here.
            var authorization = "Bearer " + CreateToken();
            var url = "/reg/" + vdObservation.VaccinationEvent.reg_id.Value + "/complication/" + vdObservation.RecordDateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
            // DELETE is sent with an empty string, which DoRequest still attaches as the JSON body
            // parameter.
            var response = DoRequest(url, authorization, Method.Delete, string.Empty);
            processOutput["status"] = ((int)response.StatusCode).ToString();

            string error;
            // Проверяем результат
            if (CheckError(response, out error))
            {
              processOutput[process] = $"Запись от {(vdObservation.RecordDateTime.Value).ToString("yyyy-MM-dd")} -  Ошибка:{error}. Запрос:{restClient.Options.BaseUrl.ToString() + url}";
            }
            else
            {
              processOutput[process] = $"удаление успешно";
              // The local object is deleted only after the service accepted the delete, so a
              // failed remote delete leaves the local record in place.
              DeleteProcess.Create(vdObservation).Run();
            }
          }
          break;

        case "SelfObservationsSend":
          {
            VACCINATED_REGISTRY_PATIENT_OBSERVATION vpObservation = (VACCINATED_REGISTRY_PATIENT_OBSERVATION)process.Object;
            var authorization = process.GetParameterValue("token") as string;
            if (string.IsNullOrEmpty(authorization))
            {
              authorization = "Bearer " + CreateToken();
            }
            string error;
            // CreateObservationJson fetches the observation's attributes and the event's reg_id
            // before the flag and the URL are read below. The diary endpoints follow the same
            // POST-or-PUT scheme as complications.
            var message = CreateObservationJson(vpObservation);
            var url = string.Empty;
            RestResponse response;
            if (vpObservation.IsRegistred.Value == false)
            {
              url = "/reg/" + vpObservation.VaccinationEvent.reg_id.Value + "/diary";
              response = DoRequest(url, authorization, RestSharp.Method.Post, message);
            }
            else
            {
              url = "/reg/" + vpObservation.VaccinationEvent.reg_id.Value + "/diary/" + vpObservation.RecordDateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
              response = DoRequest(url, authorization, RestSharp.Method.Put, message);
            }
            processOutput["status"] = ((int)response.StatusCode).ToString();

            // Проверяем результат
            if (CheckError(response, out error))
            {
              processOutput[process] = $"Запись от {(vpObservation.RecordDateTime.Value).ToString("yyyy-MM-dd")} -  Ошибка:{error}. Запрос:{restClient.Options.BaseUrl.ToString() + url}";
            }
            else
            {
              // After the first successful POST the flag is stored, so later sends of this diary
              // entry use PUT on its timestamped address.
              if (vpObservation.IsRegistred.Value == false)
              {
                vpObservation.IsRegistred.Value = true;
                vpObservation.Save();
              }
            }
          }
          break;

        case "SelfObservationDelete":
          {
            VACCINATED_REGISTRY_PATIENT_OBSERVATION vpObservation = (VACCINATED_REGISTRY_PATIENT_OBSERVATION)process.Object;
            // Same sequence as ComplicationDelete, on the diary endpoint: a minimal fetch, the
            // remote DELETE, and a local delete only on success.
            vpObservation.FetchAttributes = new PathsCollection();
            vpObservation.FetchAttributes.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.siaRecordDateTime));
            vpObservation.FetchAttributes.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.sipVaccinationEvent, Entities.VACCINATION_EVENT.siareg_id));
            vpObservation.Fetch();

            var authorization = "Bearer " + CreateToken();
            var url = "/reg/" + vpObservation.VaccinationEvent.reg_id.Value + "/diary/" + vpObservation.RecordDateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
            var response = DoRequest(url, authorization, RestSharp.Method.Delete, string.Empty);
            processOutput["status"] = ((int)response.StatusCode).ToString();

            string error;
            // Проверяем результат
            if (CheckError(response, out error))
            {
              processOutput[process] = $"Запись от {(vpObservation.RecordDateTime.Value).ToString("yyyy-MM-dd")} -  Ошибка:{error}. Запрос:{restClient.Options.BaseUrl.ToString() + url}";
            }
            else
            {
              processOutput[process] = $"удаление успешно";
              DeleteProcess.Create(vpObservation).Run();
            }
          }
          break;

        case "PregnancysSend":
          {
            VACCINATED_PREGNANCY_INFO vPrgInfo = (VACCINATED_PREGNANCY_INFO)process.Object;
            var authorization = process.GetParameterValue("token") as string;
            if (string.IsNullOrEmpty(authorization))
            {
              authorization = "Bearer " + CreateToken();
            }
            string error;
            // CreatePregnancyJson fetches the record's attributes, including EstimatedDate and
            // IsRegistred, and the event's reg_id before they are used below.
            var message = CreatePregnancyJson(vPrgInfo);
            var url = string.Empty;
            RestResponse response;
            if (vPrgInfo.IsRegistred.Value == false)
            {
              url = "/reg/" + vPrgInfo.VaccinationEvent.reg_id.Value + "/pregnancy";
              response = DoRequest(url, authorization, RestSharp.Method.Post, message);
            }
            else
            {
              // Registered pregnancy records are addressed by EstimatedDate at day precision plus
              // a '/searchBy=estimated' segment, not by a timestamp like the observations.
              url = "/reg/" + vPrgInfo.VaccinationEvent.reg_id.Value + "/pregnancy/" + vPrgInfo.EstimatedDate.Value.ToString("yyyy-MM-dd") + "/searchBy=estimated";
              response = DoRequest(url, authorization, RestSharp.Method.Put, message);
            }
            processOutput["status"] = ((int)response.StatusCode).ToString();

            // Проверяем результат
            if (CheckError(response, out error))
            {
              processOutput[process] = $"Запись от {(vPrgInfo.EstimatedDate.Value).ToString("yyyy-MM-dd")} -  Ошибка:{error}. Запрос:{restClient.Options.BaseUrl.ToString() + url}";
            }
            else
            {
              if (vPrgInfo.IsRegistred.Value == false)
              {
                vPrgInfo.IsRegistred.Value = true;
                vPrgInfo.Save();
              }
            }
          }
          break;

        case "PregnancyDelete":
          {
            VACCINATED_PREGNANCY_INFO vPrgInfo = (VACCINATED_PREGNANCY_INFO)process.Object;
            // Fetches the estimated date and the registry id that make up the delete URL.
            vPrgInfo.FetchAttributes = new PathsCollection();
            vPrgInfo.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.siaEstimatedDate));
            vPrgInfo.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sipVaccinationEvent, Entities.VACCINATION_EVENT.siareg_id));
            vPrgInfo.Fetch();

            var authorization = "Bearer " + CreateToken();
            var url = "/reg/" + vPrgInfo.VaccinationEvent.reg_id.Value + "/pregnancy/" + vPrgInfo.EstimatedDate.Value.ToString("yyyy-MM-dd") + "/searchBy=estimated";
            var response = DoRequest(url, authorization, RestSharp.Method.Delete, string.Empty);
            processOutput["status"] = ((int)response.StatusCode).ToString();

            string error;
            // Проверяем результат
            if (CheckError(response, out error))
            {
              processOutput[process] = $"Запись от {(vPrgInfo.EstimatedDate.Value).ToString("yyyy-MM-dd")} -  Ошибка:{error}. Запрос:{restClient.Options.BaseUrl.ToString() + url}";
            }
            else
            {
              processOutput[process] = $"удаление успешно";
              // As with the other deletes, the local record is removed only after the service
              // reports success.
              DeleteProcess.Create(vPrgInfo).Run();
            }
          }
          break;
      }
    }

    /// <summary>
    /// When Execute throws, the exception is logged with the URL and rethrown.
    /// Throws when no client was built at start.
    /// </summary>
    private RestResponse? DoRequest(string url, string authorization, Method method, string message)
    {
      if (restClient != null)
      {
        // Every request carries the same three headers and puts the message in the JSON body,
        // DELETE included.
        var request = new RestRequest(url, method);
        request.AddHeader("Authorization", authorization);
        request.AddHeader("Content-Type", "application/json");
        request.AddHeader("charset", "utf-8");
        request.AddParameter("application/json", message, ParameterType.RequestBody);
        try
        {
          var response = restClient.Execute(request);
          // With the CovidVaccinedRegistryHolderLog switch on, the full request body and the raw
          // response body are traced for every process type under a single category name.
          if (CovidHolderLog.Enabled)
          {
            TraceWrapper.WriteLine("Логирование запроса - URL:" + url + " Request: " + message, "CovidVaccinedRegistryHolder.SendVaccineRegistry");
            TraceWrapper.WriteLine("Логирование ответа - URL:" + url + " Response: " + response.Content, "CovidVaccinedRegistryHolder.SendVaccineRegistry");
          }
          // Non-success HTTP statuses come back normally. Only exceptions from Execute are logged
          // and rethrown, and callers judge the status with CheckError.
          return response;
        }
        catch (Exception ex)
        {
          TraceWrapper.WriteLine($"Exception:{ex} Request:{url}", "CovidVaccinedRegistryHolder.SendVaccineRegistry");
          throw;
        }
      }
      else
      {
        throw new Exception("CovidVaccinedRegistryHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
      }
    }

    /// <summary>
    /// Static switch shared by all instances, created through BooleanSwitchHolder under the name
    /// CovidVaccinedRegistryHolderLog; DoRequest checks it before tracing.
    /// </summary>
    private static System.Diagnostics.BooleanSwitch CovidHolderLog = BooleanSwitchHolder.Create("CovidVaccinedRegistryHolderLog", "Лог запросов сервиса регистра вакцинации COVID-19");

    /// <summary>
    /// Fetches the event graph and builds a DataObject tree 'vaccine_registry' with two parts.
    /// 'reg' holds allergies, flu and other flags, reactions, pathologies, lab tests and
    /// vaccination stages. 'person' holds identity, documents, contacts, address and insurance.
    /// Returns the whole tree when reg_id is empty and only 'reg' otherwise. Throws
    /// ClientInformationException for a missing stage number or a missing evacuation country.
    /// </summary>
    private DataObject CreateEventJson(VACCINATION_EVENT v_event, out DataObject person)
    {
      // These paths list what the fetch loads, and the attributes read below rely on them, so a
      // new field in the JSON needs a matching path here.
      var path = new PathsCollection();
      path.Add(VACCINATION_EVENT.siareg_id);
      path.Add(VACCINATION_EVENT.sichhas_allergies);
      path.Add(VACCINATION_EVENT.siaallergies);
      path.Add(VACCINATION_EVENT.siasnils);
      path.Add(VACCINATION_EVENT.sialastname);
      path.Add(VACCINATION_EVENT.siafirstname);
      path.Add(VACCINATION_EVENT.siapatronymic);
      path.Add(VACCINATION_EVENT.sichgender);
      path.Add(VACCINATION_EVENT.siabirth_date);
      path.Add(VACCINATION_EVENT.siaarrivaldate);
      path.Add(new Path(VACCINATION_EVENT.sicContacts, RVC19_CONTACT.sichcontact_type));
      path.Add(new Path(VACCINATION_EVENT.sicContacts, RVC19_CONTACT.siacontact));
      path.Add(new Path(VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.sippersdoc_type, EHR_RUS_NN5MEATU5T.siaIdEHR));
      path.Add(new Path(VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.siadate_begin));
      path.Add(new Path(VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.siaissued_by));
      path.Add(new Path(VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.siapd_number));
      path.Add(new Path(VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.siapd_series));
      path.Add(new Path(VACCINATION_EVENT.silInsurance, RVC19_INSURANCE.sippolicy_type, EHR_RUS_F0VQ1LMPM7.siaIdEHR));
      path.Add(new Path(VACCINATION_EVENT.silInsurance, RVC19_INSURANCE.siapolicy_series));
      path.Add(new Path(VACCINATION_EVENT.silInsurance, RVC19_INSURANCE.siapolicy_number));
      path.Add(new Path(VACCINATION_EVENT.silInsurance, RVC19_INSURANCE.sipins_org, EHR_RUS_MDN366.siaCodeEHR));
      path.Add(VACCINATION_EVENT.sichvaccination_information_flu);
      path.Add(VACCINATION_EVENT.siainformation_flu_text);
      path.Add(VACCINATION_EVENT.sichvaccination_information_air);
      path.Add(new Path(VACCINATION_EVENT.sipinformation_flu_id, EHR_RUS_JU7B0P2S8B.siaIdEHR));
      path.Add(new Path(VACCINATION_EVENT.sipcitizenship, EHR_RUS_CTZ557.siaIdEHR));
      path.Add(new Path(VACCINATION_EVENT.sipcitizenship_status, EHR_RUS_IN5PIUE8S5.siaIdEHR));
      path.Add(new Path(VACCINATION_EVENT.siplastVisitPurpose, EHR_RUS_1B89NFUGR3.siaIdEHR));
      path.Add(new Path(VACCINATION_EVENT.sipcitizenship_country, EHR_RUS_O00015.siaIdEHR));
      path.Add(new Path(VACCINATION_EVENT.siplastarrivalcountry, EHR_RUS_D7NUFL5QDB.siaID_NUMBER));
      path.Add(new Path(VACCINATION_EVENT.sicVaccineRegistryChronicDiseases, new StepAll()));
      path.Add(new Path(VACCINATION_EVENT.sicVaccinatedRegistryDoctorObservations, new StepAll()));
      path.Add(new Path(VACCINATION_EVENT.sicVaccinatedRegistryPatientObservations, new StepAll()));
      path.Add(new Path(VACCINATION_EVENT.sicVaccineRegistryReactions, new StepAll()));
      path.Add(new Path(VACCINATION_EVENT.sicVaccineRegistryReactions, VACCINATED_REGISTRY_REACTION.sipVaccineLibrary, VACCINE_LIBRARY.siaShortName));
      path.Add(new Path(VACCINATION_EVENT.sicVaccineRegistryReactions, VACCINATED_REGISTRY_REACTION.sipEhrRus3nf34s40ji, EHR_RUS_3NF34S40JI.siaNameEHR));
      path.Add(new Path(VACCINATION_EVENT.sicVaccinatedRegistryLabTests, new StepAll()));
      // Paths from here on load the ambulance records and their relationship links, plus the
      // route, examination, registry record and inoculation data that the stage loop reads.
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_VACCINATION"), ROUTE_TO_VACCINATION.sicRtvLinkVgs, RTV_LINK_VG.sipVaccineLibrary, new StepAll()));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFatherName));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.siaRecordDate));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaTemperature));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaBreathFrequence));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sichStatus));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.VACCINATED_REGISTRY_RECORD"), new StepAll()));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.VACCINATED_REGISTRY_RECORD"), VACCINATED_REGISTRY_RECORD.sipEhrRus_FIJUB9LGLT, EHR_RUS_FIJUB9LGLT.siaIdEHR));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.VACCINATED_REGISTRY_RECORD"), VACCINATED_REGISTRY_RECORD.sipAdmission, EHR_RUS_4PLAGTDIEA.siaIdEHR));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.VACCINATED_REGISTRY_RECORD"), VACCINATED_REGISTRY_RECORD.sipcontraindication_mkb, EHR_RUS_MKB308.siaIdEHR));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.VACCINATED_REGISTRY_RECORD"), VACCINATED_REGISTRY_RECORD.sipDeathEhrMkb, EHR_RUS_MKB308.siaIdEHR));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.VACCINATED_REGISTRY_RECORD"), VACCINATED_REGISTRY_RECORD.sicVaccineRegistryDrugInfos, new StepAll()));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.VACCINATED_REGISTRY_RECORD"), VACCINATED_REGISTRY_RECORD.sicVaccineRegistryDrugInfos, VACCINATED_REGISTRY_DRUG_INFO.sipEhrRus_JTA1FHDFOV, new StepAll()));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INOCULATION_ACCEPT"), VACCINATION_ACCEPT.siaControlNumber));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INOCULATION_ACCEPT"), VACCINATION_ACCEPT.siaGTIN));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INOCULATION_ACCEPT"), VACCINATION_ACCEPT.siaSeria));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INOCULATION_ACCEPT"), VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sipEhrRus9fagmdr69i, EHR_RUS_9FAGMDR69I.siaIdEHR));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INOCULATION_ACCEPT"), VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sipEhrRusQ85Q97H1OT, EHR_RUS_Q85Q97H1OT.siaGTIN));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INOCULATION_ACCEPT"), INOCULATION_ACCEPT.sicReactionsOnVaccinations, REACTIONS_ON_VACCINATION.sipEhrRus_3NF34S40JI, new StepAll()));
      path.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INOCULATION_ACCEPT"), INOCULATION_ACCEPT.sicReactionsOnVaccinations, REACTIONS_ON_VACCINATION.siaDiagnosis));
      // The patient's real address, city region and country come through the ambulance card for
      // the address block below.
      path.Add(new Path(EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.sipCity, Entities.CITY.siaName));
      path.Add(new Path(EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.sipStreet, Entities.STREET.siaName));
      path.Add(new Path(EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.siaHouse));
      path.Add(new Path(EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.siaFlat));
      path.Add(new Path(EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.sipCity, Entities.CITY.sipRegion, Entities.REGION.siaCode));
      path.Add(new Path(EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.siaHouseGUID));
      path.Add(new Path(EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.siaAOGUID));
      path.Add(new Path(EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipEhrRusO00015, EHR_RUS_O00015.siaIdEHR));
      // The route type's bundles, their stage numbers and their vaccine codes feed the
      // stage-number search.
      path.Add(new Path(VACCINATION_EVENT.sipVaccinationRouteType, VACCINATION_ROUTE_TYPE.sicVaccinationRouteBundles, VACCINATION_ROUTE_BUNDLE.sicVaccinationRouteLibraryLinks, VACCINATION_ROUTE_LIBRARY_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaCode));
      path.Add(new Path(VACCINATION_EVENT.sipVaccinationRouteType, VACCINATION_ROUTE_TYPE.sicVaccinationRouteBundles, VACCINATION_ROUTE_BUNDLE.siaStageNumber));
      v_event.FetchAttributes = path;
      v_event.Fetch();

      // The root object is sent only on creation; 'reg' alone is the update body.
      var registry = DataObject.GetNewInstance("vaccine_registry");
      var d_v_reg = registry.SetDataObject("reg");

      #region Анонимная функция добавления в DataObject списка строк
      // Appends each code as a value to the named list on 'reg' and creates the list on first use.
      // An empty code list creates nothing.
      Action<string, List<string>> AddPathologiesToDataObject = (pathologyName, pathologies) =>
      {
        foreach (string pathology in pathologies)
        {
          DataObjectList d_pathology;
          if (d_v_reg.TryGetList(pathologyName, out var l_pathology))
          {
            d_pathology = l_pathology;
          }
          else
          {
            d_pathology = d_v_reg.SetList(pathologyName);
          }
          d_pathology.AddValue(DataObject.GetNewValue(pathology));
        }
      }; 
      #endregion

      // A null has_allergies goes out through SetString with no value. Otherwise 1 maps to true
      // and any other value to false.
      if (v_event.has_allergies.IsNull == false)
      {
        d_v_reg.SetBool("has_allergies", v_event.has_allergies.Value == 1);
      }
      else
      {
        d_v_reg.SetString("has_allergies");
      }
      d_v_reg.SetString("allergies", v_event.allergies.Value);

      // Value 2 goes out through SetString with no value. Otherwise only 1 becomes true, so 0
      // gives false; the air flag below follows the same rule.
      if (v_event.vaccination_information_flu.Value != 2)// Это не "иное", т.е. можно остальные подсистемы передать
        d_v_reg.SetBool("vaccination_information_flu", v_event.vaccination_information_flu.Value == 1);
      else
        d_v_reg.SetString("vaccination_information_flu");// Убираем признак сообщения о прививке от грипа в указанном лпу

      if (v_event.information_flu_id != null && (v_event.information_flu_id.IdEHR.IsNull == false))
      {
        d_v_reg.SetInt("information_flu_id", v_event.information_flu_id.IdEHR.Value);
      }
      else
      {
        d_v_reg.SetString("information_flu_id");
      }

      d_v_reg.SetString("information_flu_text", v_event.information_flu_text.Value);

      if (v_event.vaccination_information_air.Value != 2)// Это не "иное" - поэтому можем передавать другие подсистемы
        d_v_reg.SetBool("vaccination_information_air", v_event.vaccination_information_air.Value == 1);
      else
        d_v_reg.SetString("vaccination_information_air");// Забираем признак сообщения в РЭМД

      // had_last_vaccine_reactions is 1 when any earlier reaction is recorded and 2 when none is.
      // The text lists one reaction per line as 'short name, yyyy.MM.dd, reaction name', with the
      // date part left out when no vaccination date is set.
      d_v_reg.SetInt("had_last_vaccine_reactions", v_event.VaccineRegistryReactions.Count > 0 ? 1 : 2);
      if (v_event.VaccineRegistryReactions.Count > 0)
      {
        var sb = new StringBuilder();
        foreach (VACCINATED_REGISTRY_REACTION vRtR in v_event.VaccineRegistryReactions)
        {
          if (sb.Length > 0) sb.AppendLine();
          sb.Append(vRtR.VaccineLibrary.ShortName.Value);
          if (!vRtR.VaccinationDate.IsNull)
            sb.Append(", " + vRtR.VaccinationDate.Value.ToString("yyyy.MM.dd"));
          sb.Append(", " + vRtR.EhrRus3nf34s40ji.NameEHR.Value);
        }
        d_v_reg.SetString("last_vaccine_reactions", sb.ToString());
      }
      else
      {
        d_v_reg.SetString("last_vaccine_reactions");
      }

      // Collects the MKB codes of the chronic diseases and groups them by pathology type for the
      // flags below.
      var chronicDisease = new List<string>();
      foreach (VACCINATED_REGISTRY_CHRONIC_DISEASE vCrD in v_event.VaccineRegistryChronicDiseases)
      {
        chronicDisease.Add(vCrD.MkbCode.Value);
      }
      var pathologysTypes = CovidRegistryTypes.GetMkbCodesByPathologyTypeList(chronicDisease);

      // Looping over the enum rather than over the grouping result is what writes false for absent
      // types. A new enum value needs both switches extended; in the first switch it would
      // otherwise fall into default and write nothing.
      foreach (CovidRegistryTypes.PathologyType pathologyType in Enum.GetValues(typeof(CovidRegistryTypes.PathologyType)))
      {
        if (pathologysTypes.TryGetValue(pathologyType, out var pathologies))
        {
          switch (pathologyType)
          {
            case CovidRegistryTypes.PathologyType.bronch:
              d_v_reg.SetBool("has_pathology_bronch", true);
              AddPathologiesToDataObject("pathology_bronch", pathologies);
              break;
            case CovidRegistryTypes.PathologyType.cardio:
              d_v_reg.SetBool("has_pathology_cardio", true);
              AddPathologiesToDataObject("pathology_cardio", pathologies);
              break;
            case CovidRegistryTypes.PathologyType.endo:
              d_v_reg.SetBool("has_pathology_endo", true);
              AddPathologiesToDataObject("pathology_endo", pathologies);
              break;
            case CovidRegistryTypes.PathologyType.onko:
              d_v_reg.SetBool("has_pathology_onko", true);
              AddPathologiesToDataObject("pathology_onko", pathologies);
              break;
            case CovidRegistryTypes.PathologyType.hiv:
              d_v_reg.SetBool("has_pathology_hiv", true);
              AddPathologiesToDataObject("pathology_hiv", pathologies);
              break;
            case CovidRegistryTypes.PathologyType.tuber:
              d_v_reg.SetBool("has_pathology_tuber", true);
              AddPathologiesToDataObject("pathology_tuber", pathologies);
              break;
            case CovidRegistryTypes.PathologyType.hepatitis:
              d_v_reg.SetBool("has_pathology_hepatitis", true);
              AddPathologiesToDataObject("pathology_hepatitis", pathologies);
              break;
            case CovidRegistryTypes.PathologyType.syphilis:
              d_v_reg.SetBool("has_pathology_syphilis", true);
              AddPathologiesToDataObject("pathology_syphilis", pathologies);
              break;
            case CovidRegistryTypes.PathologyType.other:
              d_v_reg.SetBool("has_pathology_other", true);
              AddPathologiesToDataObject("pathology_other", pathologies);
              break;
            default:
              break;
          }
        }
        else
        {
          switch (pathologyType)
          {
            case CovidRegistryTypes.PathologyType.bronch:
              d_v_reg.SetBool("has_pathology_bronch", false);
              break;
            case CovidRegistryTypes.PathologyType.cardio:
              d_v_reg.SetBool("has_pathology_cardio", false);
              break;
            case CovidRegistryTypes.PathologyType.endo:
              d_v_reg.SetBool("has_pathology_endo", false);
              break;
            case CovidRegistryTypes.PathologyType.onko:
              d_v_reg.SetBool("has_pathology_onko", false);
              break;
            case CovidRegistryTypes.PathologyType.hiv:
              d_v_reg.SetBool("has_pathology_hiv", false);
              break;
            case CovidRegistryTypes.PathologyType.tuber:
              d_v_reg.SetBool("has_pathology_tuber", false);
              break;
            case CovidRegistryTypes.PathologyType.hepatitis:
              d_v_reg.SetBool("has_pathology_hepatitis", false);
              break;
            case CovidRegistryTypes.PathologyType.syphilis:
              d_v_reg.SetBool("has_pathology_syphilis", false);
              break;
            case CovidRegistryTypes.PathologyType.other:
              d_v_reg.SetBool("has_pathology_other", false);
              break;
          }
        }
      }

      // One entry per lab test, each holding the exam date and the boolean result.
      var sub_researches = d_v_reg.SetList("sub_researches");
      foreach (VACCINATED_REGISTRY_LAB_TEST vL_test in v_event.VaccinatedRegistryLabTests)
      {
        var sub_research = sub_researches.Add("sub_research");
        sub_research.SetString("exam_date", vL_test.ExamDate.Value.ToString("yyyy-MM-dd"));
        sub_research.SetBool("exam_result", vL_test.ResultBool.Value);
      }

      var sub_stages = d_v_reg.SetList("sub_stages");

      DataObject d_person = registry.SetDataObject("person");
      DataObjectList sub_persdocs = d_person.SetList("sub_persdocs");
      DataObject sub_address = d_person.SetList("sub_address").Add("v_subaddress");
      sub_address.SetString("addr_type", "live");
      DataObject addres = sub_address.SetDataObject("_address");
      DataObjectList v_policy = d_person.SetList("insurance");

      // Only ROUTE_TO_VACCINATION records with exactly one vaccine link whose library code starts
      // with 'CV' or 'PV' become stages; all other records are skipped.
      foreach (AMBULANCE_CARD_RECORD vEB in v_event.AmbulanceRecords) // Основные данные. Прогоняем, чтобы для ВС добавить стадии.
      {
        ROUTE_TO_VACCINATION rtv = vEB as ROUTE_TO_VACCINATION;
        if (rtv != null && rtv.RtvLinkVgs.Count == 1)
        {
          RTV_LINK_VG rLnkVg = (RTV_LINK_VG)rtv.RtvLinkVgs[0];
          if (rLnkVg.VaccineLibrary.Code.Value.StartsWith("CV") ||
              rLnkVg.VaccineLibrary.Code.Value.StartsWith("PV"))//в регистре передаются только РВ
          {
            DataObject datObjStg = sub_stages.Add("v_stage"); //Запись в общ. реесст
            DataObjectList sub_exams = datObjStg.SetList("sub_exams");
            INOCULATION_ACCEPT Vac_Obj = null;                // Объект, в котором записан прием вакцины
            MEDICAL_EXAMINATION Exm_Obj = null;               // Объект, в котором указан осмотр
            VACCINATED_REGISTRY_RECORD REG_REG_OBJ = null;    // Объект, в котором записаны данные о пролеченности в стационаре и КК для РВ

            // Scans the route's relationships for its inoculation and examination records, each
            // resolved through v_event.Apartment. From the examination, the first linked
            // VACCINATED_REGISTRY_RECORD is taken. When several of one kind are linked, the last
            // inoculation and the last examination found win.
            foreach (MEDICAL_RECORD_RELATIONSHIP mRR in rtv.Relationships)
            {
              if (mRR.MedicalRecordLink is INOCULATION_ACCEPT) // Ищем объект Прием вакцины из справочника Обратимости
              {
                Vac_Obj = (INOCULATION_ACCEPT)(v_event.Apartment[mRR.MedicalRecordLink]);
              }
              else if (mRR.MedicalRecordLink is MEDICAL_EXAMINATION) // Ищем объект Осмотр из справочника Обратимости
              {
                Exm_Obj = (MEDICAL_EXAMINATION)(v_event.Apartment[mRR.MedicalRecordLink]);
                foreach (MEDICAL_RECORD_RELATIONSHIP exRR in Exm_Obj.Relationships)
                {
                  if (exRR.MedicalRecordLink is VACCINATED_REGISTRY_RECORD)//Ищем объект Регистра вакцинированных из справочника Обратимости
                  {
                    REG_REG_OBJ = (VACCINATED_REGISTRY_RECORD)v_event.Apartment[exRR.MedicalRecordLink];
                    break;
                  }
                }
              }
            }

            // Searches every bundle of the route type for the vaccine code. The inner break leaves
            // only the current bundle, so a code found in bundles with stage numbers 1 and 2 ends
            // with NumBndl 2. A result of 0 means the code was not found or its stage number is 0,
            // and the user gets an error.
            int NumBndl = 0;// Номер этапа схемы вакцинации
            foreach (VACCINATION_ROUTE_BUNDLE vBnd in v_event.VaccinationRouteType.VaccinationRouteBundles)
            {
              foreach (VACCINATION_ROUTE_LIBRARY_LINK vRnL in vBnd.VaccinationRouteLibraryLinks)
              {
                if (vRnL.VaccineLibrary.Code.Value == rLnkVg.VaccineLibrary.Code.Value)
                { 
                  NumBndl = vBnd.StageNumber.Value;                /// читаем из справочника Курсов вакцинации, из родительской вакцинации, из правой формы, из закладки, из атрибута
                  break;
                }
              }
            }
            if (NumBndl == 0)
            {
              throw new ClientInformationException("Для вакцины с кодом:" + rLnkVg.VaccineLibrary.Code.Value + " не указан \"Номер этапа в рамках вакцинации\" в справочнике курсов вакцинации", caption: "Ошибка выполнения операции");
            }
            datObjStg.SetInt("stage_number", NumBndl);

            if (Vac_Obj != null)
            {
              // A missing control number becomes a 13-digit zero placeholder, and a missing series
              // becomes '0000-0000'.
              datObjStg.SetString("serial_number", Vac_Obj.ControlNumber.IsNull ? "0000000000000" : Vac_Obj.ControlNumber.Value);
              datObjStg.SetString("batch_series", Vac_Obj.Seria.IsNull ? "0000-0000" : Vac_Obj.Seria.Value);
              datObjStg.SetBool("has_reaction", (Vac_Obj.ReactionsOnVaccinations.Count > 0));

              // The event-level 'vaccine' field takes this stage's drug only when a registry
              // record exists, its admission is empty or has code 1, and the drug has the
              // EhrRus9fagmdr69i link; otherwise it is sent empty. With several stages the last
              // one decides.
              if (REG_REG_OBJ != null && (REG_REG_OBJ.Admission == null || REG_REG_OBJ.Admission.IdEHR.Value == 1) && Vac_Obj.VaccineDrug.EhrRus9fagmdr69i != null)
              {
                d_v_reg.SetInt("vaccine", Vac_Obj.VaccineDrug.EhrRus9fagmdr69i.IdEHR.Value);
              }
              else
              {
                d_v_reg.SetString("vaccine");
              }
              if (Vac_Obj.VaccineDrug.EhrRusQ85Q97H1OT != null)
              {
                datObjStg.SetString("gtin", Vac_Obj.VaccineDrug.EhrRusQ85Q97H1OT.GTIN.Value);
              }
              else
              {
                datObjStg.SetString("gtin");
              }
              DataObjectList sub_reactions = datObjStg.SetList("sub_reactions");

              foreach (BaseObject vmEB in Vac_Obj.ReactionsOnVaccinations)
              {
                REACTIONS_ON_VACCINATION vReOnV = (REACTIONS_ON_VACCINATION)vmEB;
                // Reactions without an EhrRus_3NF34S40JI link are left out of the list, though
                // has_reaction above still counts them.
                if (vReOnV.EhrRus_3NF34S40JI != null)
                {
                  DataObject react = sub_reactions.Add("sub_reaction");

                  react.SetInt("reaction", vReOnV.EhrRus_3NF34S40JI.IdEHR.Value);           /// Приём вакцин - осмотр (в вк цикле по вак обращениям)
                  react.SetInt("reaction_type", vReOnV.EhrRus_3NF34S40JI.PidEHR.Value);     /// код родителя справочника вакцинной реакции

                  // Free text is sent only with reaction codes 22 and 23, as the comment below
                  // names them. All other reactions send an empty text.
                  if (vReOnV.EhrRus_3NF34S40JI.IdEHR.Value == 23 || vReOnV.EhrRus_3NF34S40JI.IdEHR.Value == 22)// проверяем по др.алгоритму актуальность этого реквизита
                  {//"Другой вариант" || "Расстройство функции внутренних органов"
                    react.SetString("reaction_text", vReOnV.Diagnosis.Value);
                  }
                  else
                  {
                    react.SetString("reaction_text");
                  }
                }
              }
            }

            DataObject datObjEx = sub_exams.Add("s_exam");//Запись осмотра

            // IsMedOtg is set for registry codes 10, 11 and 15. In that case only the date,
            // organization, department and worker name carry values, and the vital signs are sent
            // empty.
            bool IsMedOtg = false;
            // ВСЕ поля за исключением exam_date, mo, department, medical_worker - не обязательны при причине otmaza = 10, otvod = 11, otkaz = 15

            if (REG_REG_OBJ != null
              && REG_REG_OBJ.EhrRus_FIJUB9LGLT != null
              && (REG_REG_OBJ.EhrRus_FIJUB9LGLT.IdEHR.Value == 10 //медотвод
                  || REG_REG_OBJ.EhrRus_FIJUB9LGLT.IdEHR.Value == 11 //мед.отказ
                  || REG_REG_OBJ.EhrRus_FIJUB9LGLT.IdEHR.Value == 15))//отказ 
            {
              IsMedOtg = true;
            }

            // The route must link a MEDICAL_EXAMINATION, because Exm_Obj is read here without a
            // null check.
            datObjEx.SetString("exam_date", Exm_Obj.ExaminationDate.Value.ToString("yyyy-MM-dd"));
            // The post is cast to RESOURCE to reach division, branch and organization. mo and
            // department are left out when their registry links are missing.
            if (((RESOURCE)Exm_Obj.Post).Division.Branch.LpuMain.EhrRusMdr308 != null)
              datObjEx.SetString("mo", ((RESOURCE)Exm_Obj.Post).Division.Branch.LpuMain.EhrRusMdr308.oid.Value);
            if (((RESOURCE)Exm_Obj.Post).Division.Branch.EhrRusBr9ap1s2qb != null)
              datObjEx.SetString("department", ((RESOURCE)Exm_Obj.Post).Division.Branch.EhrRusBr9ap1s2qb.CodeEHR.Value);
            // The worker name is 'last first', with the patronymic appended when present.
            datObjEx.SetString("medical_worker", Exm_Obj.Post.Worker.FatherName.IsNull ?
                                   Exm_Obj.Post.Worker.LastName.Value + " " + Exm_Obj.Post.Worker.FirstName.Value :
                                   Exm_Obj.Post.Worker.LastName.Value + " " + Exm_Obj.Post.Worker.FirstName.Value + " " + Exm_Obj.Post.Worker.FatherName.Value);

            if (IsMedOtg == false)
            {
              datObjEx.SetString("medical_worker_snils", Exm_Obj.Post.Worker.Snils.Value);
              // Missing vitals get defaults: temperature 36.6, respiratory and heart rate 0, and a
              // general state taken from the text of choice value 1, lowercased.
              datObjEx.SetDecimal("temperature", Exm_Obj.Temperature.IsNull ? 36.6M : Exm_Obj.Temperature.Value);
              datObjEx.SetInt("respiratory_rate", Exm_Obj.BreathFrequence.IsNull ? 0 : Exm_Obj.BreathFrequence.Value);
              datObjEx.SetInt("heart_rate", Exm_Obj.HeartRetractionFrequence.IsNull ? 0 : Exm_Obj.HeartRetractionFrequence.Value);
              if (!Exm_Obj.Status.IsNull)
                datObjEx.SetString("general_state", ((IChoiceAttributeDescription)Exm_Obj.Status.Description).GetString(Exm_Obj.Status.Value).ToLower());
              else
                datObjEx.SetString("general_state", ((IChoiceAttributeDescription)Exm_Obj.Status.Description).GetString(1).ToLower());// При отсутствии интерпретируют как "удовлетворительное"
            }
            else
            {
              datObjEx.SetString("temperature");
              datObjEx.SetString("respiratory_rate");
              datObjEx.SetString("heart_rate");
              datObjEx.SetString("general_state");
            }

            if (REG_REG_OBJ != null)
            {
              datObjEx.SetBool("had_covid", REG_REG_OBJ.HadCovid.Value);
              datObjEx.SetBool("contact_patient", REG_REG_OBJ.DiseasedContacts.Value);
              // Admission may be unset. In that case neither it nor its dates are sent.
              if (REG_REG_OBJ.Admission != null)
                datObjEx.SetInt("admission", REG_REG_OBJ.Admission.IdEHR.Value);
              // Admission code 2 sends the stay dates, the day count and, above 30 days, the
              // commission date and number plus the drug list. Code 3 sends only the start date.
              // Any other code, or no admission, sends no dates. Example: RecordDate and ShiftDate
              // 35 days apart give non_admission_period 35 and add the commission fields, while 30
              // days does not.
              switch (REG_REG_OBJ.Admission?.IdEHR.Value)
              {
                case 2://Пребывание в стационаре
                  {
                    datObjEx.SetString("admission_start_date", REG_REG_OBJ.RecordDate.Value.ToString("yyyy-MM-dd"));
                    datObjEx.SetString("admission_end_date", REG_REG_OBJ.ShiftDate.Value.ToString("yyyy-MM-dd"));
                    datObjEx.SetInt("non_admission_period", (REG_REG_OBJ.ShiftDate.Value - REG_REG_OBJ.RecordDate.Value).Days);
                    if ((REG_REG_OBJ.ShiftDate.Value - REG_REG_OBJ.RecordDate.Value).Days > 30)// Пролечен более 30 дней
                    {
                      datObjEx.SetString("medical_commission_date", REG_REG_OBJ.MedicalCommissionDate.Value.ToString("yyyy-MM-dd"));
                      datObjEx.SetString("medical_commission_number", REG_REG_OBJ.MedicalComissionNumber.Value);
                    }

                    // The drug list goes on the stage, not on the examination. take_type is fixed
                    // at 1, and name, form and dose come from the EhrRus_JTA1FHDFOV link.
                    DataObjectList sub_drugs = datObjStg.SetList("sub_drugs");
                    foreach (BaseObject vebDge in REG_REG_OBJ.VaccineRegistryDrugInfos)
                    {
                      VACCINATED_REGISTRY_DRUG_INFO di = (VACCINATED_REGISTRY_DRUG_INFO)vebDge;
                      DataObject drg_inf = sub_drugs.Add("sub_drug");
                      drg_inf.SetInt("take_type", 1);
                      drg_inf.SetString("drug", di.EhrRus_JTA1FHDFOV.NameEHR.Value);
                      drg_inf.SetString("standard_form", di.EhrRus_JTA1FHDFOV.STANDARD_FORM.Value);
                      drg_inf.SetString("normalized_dosage", di.EhrRus_JTA1FHDFOV.STANDARD_DOZE.Value);
                      drg_inf.SetInt("duration", di.IntakePeriod.Value);
                      drg_inf.SetInt("day_amount", di.IntakeDayAmount.Value);
                    }
                  }
                  break;
                case 3://Амбулаторное лечение
                  {
                    datObjEx.SetString("admission_start_date", REG_REG_OBJ.RecordDate.Value.ToString("yyyy-MM-dd"));
                  }
                  break;
              }
              // risk_group is set on the root object, which is returned only when reg_id is empty,
              // so it travels only with the creating POST.
              registry.SetInt("risk_group", REG_REG_OBJ.RiskGroup.Value);// При отсутсвии заполнения "0"
              // From stage 2 on, contraindication data is added. Code 10 adds the death MKB and
              // the no-data sign, and codes 13 and 14 add free text. Without a contraindication
              // link, decompensation and exacerbation are sent empty.
              if (NumBndl > 1)// Является второй вакцинацией
              {
                if (REG_REG_OBJ.EhrRus_FIJUB9LGLT != null)
                {
                  datObjEx.SetInt("contraindication", REG_REG_OBJ.EhrRus_FIJUB9LGLT.IdEHR.Value);
                  datObjEx.SetBool("decompensation", REG_REG_OBJ.Decompensation.Value);
                  datObjEx.SetBool("exacerbation", REG_REG_OBJ.Exacerbation.Value);
                  switch (REG_REG_OBJ.EhrRus_FIJUB9LGLT.IdEHR.Value)
                  {
                    case 10://Наличие противопоказания к вакцинации-смерть
                      {
                        if (REG_REG_OBJ.DeathEhrMkb != null)
                        {
                          datObjEx.SetInt("contraindication_death", REG_REG_OBJ.DeathEhrMkb.IdEHR.Value);
                        }
                        datObjEx.SetBool("contraindication_death_sign", REG_REG_OBJ.NoDeathData.Value);
                      }
                      break;
                    case 13:
                    case 14:
                      {
                        datObjEx.SetString("contraindication_text", REG_REG_OBJ.ContraindicationText.Value);
                      }
                      break;
                  }
                }
                else
                {
                  datObjEx.SetString("decompensation");
                  datObjEx.SetString("exacerbation");
                }
              }
              // The contraindication MKB is sent whenever it is set, regardless of stage number.
              if (REG_REG_OBJ.contraindication_mkb != null && REG_REG_OBJ.contraindication_mkb.IdEHR.IsNull == false)
              {
                datObjEx.SetInt("contraindication_mkb", REG_REG_OBJ.contraindication_mkb.IdEHR.Value);
              }
              // Pregnancy fields are sent only for gender 2, and the period goes out empty when
              // none is recorded.
              if (v_event.gender.Value == 2)// Женский
              {
                datObjEx.SetBool("pregnancy", REG_REG_OBJ.IsPregnant.Value);
                if (REG_REG_OBJ.PregnancyPeriod.IsNull == false)
                {
                  datObjEx.SetInt("pregnancy_period", REG_REG_OBJ.PregnancyPeriod.Value);
                }
                else
                {
                  datObjEx.SetString("pregnancy_period");
                }
              }
            }
          }
        }
      }
      #region  Начало обработки данных для регистра из карты вызова
      PATIENT v_patAddr;
      // Personal fields are written directly. citizenship has no null check, so the event must
      // have a citizenship link.
      d_person.SetString("snils", v_event.snils.Value);
      d_person.SetString("lastname", v_event.lastname.Value);
      d_person.SetString("firstname", v_event.firstname.Value);
      d_person.SetString("patronymic", v_event.patronymic.Value);
      d_person.SetInt("gender", v_event.gender.Value);
      d_person.SetString("birth_date", v_event.birth_date.Value.ToString("yyyy-MM-dd"));
      d_person.SetInt("citizenship", v_event.citizenship.IdEHR.Value);
      if (v_event.citizenship_status != null && v_event.citizenship_status.IdEHR.IsNull == false)
      {
        d_person.SetInt("citizenship_status", v_event.citizenship_status.IdEHR.Value);
      }
      if (v_event.lastVisitPurpose != null && v_event.lastVisitPurpose.IdEHR.IsNull == false)
      {
        d_person.SetInt("lastVisitPurpose", v_event.lastVisitPurpose.IdEHR.Value);
      }
      if (v_event.citizenship_country != null && v_event.citizenship_country.IdEHR.IsNull == false)
      {
        d_person.SetInt("citizenship_country", v_event.citizenship_country.IdEHR.Value);
      }
      else
      {
        d_person.SetString("citizenship_country");
      }

      // An arrival date requires the evacuation country. Without it, a ClientInformationException
      // stops the whole send before any request is made.
      if (v_event.arrivaldate.IsNull == false)
      {
        d_person.SetString("arrivaldate", v_event.arrivaldate.Value.ToString("yyyy-MM-dd"));
        if (v_event.lastarrivalcountry!=null && !v_event.lastarrivalcountry.ID_NUMBER.IsEmpty)
        {
          d_person.SetString("lastarrivalcountry", v_event.lastarrivalcountry.ID_NUMBER.Value);
        }
        else
        {
          throw new ClientInformationException("При наличии атрибута \"Дата прибытия в РФ эвакуированного лица\" обязательно заполнение атрибута \"Страна, из которой была проведена эвакуация\"", caption: "Ошибка выполнения операции");
        }
      }

      //Обработка Документов
      foreach (BaseObject vE_Docs in v_event.Documents)
      {
        RVC19_DOCUMENT rvc_Dc = (RVC19_DOCUMENT)vE_Docs;
        DataObject sub_doc = sub_persdocs.Add("sub_persdoc");
        sub_doc.SetInt("persdoc_type", rvc_Dc.persdoc_type.IdEHR.Value);
        // Spaces are stripped from the series, so '45 12' becomes '4512'. A missing series or
        // start date is sent as null.
        sub_doc.SetString("pd_series", rvc_Dc.pd_series.IsNull == true ? null : rvc_Dc.pd_series.Value.Replace(" ", string.Empty));
        sub_doc.SetString("pd_number", rvc_Dc.pd_number.Value);
        sub_doc.SetString("issued_by", rvc_Dc.issued_by.Value);
        sub_doc.SetString("date_begin", rvc_Dc.date_begin.IsNull == true ? null : rvc_Dc.date_begin.Value.ToString("yyyy-MM-dd"));
      }

      //Обработка Контактов
      var sub_contacts = d_person.SetList("sub_contacts");
      foreach (BaseObject veBCont in v_event.Contacts)
      {
        RVC19_CONTACT rvcCont = (RVC19_CONTACT)veBCont;
        DataObject sub_cont = sub_contacts.Add("sub_contact");
        // contact_type 0, 1 and 2 map to mobile, phone and other. Any other value leaves
        // contact_type unset but still sends the contact.
        switch (rvcCont.contact_type.Value)
        {
          case 0://Мобильный телефон
            sub_cont.SetString("contact_type", "mobile");
            break;
          case 1://Телефон
            sub_cont.SetString("contact_type", "phone");
            break;
          case 2://Прочий вид
            sub_cont.SetString("contact_type", "other");
            break;
        }
        sub_cont.SetString("contact", rvcCont.contact.Value);
      }

      v_patAddr = (PATIENT)v_event.AmbulanceCard.Patient;
      // The address is filled only when the real address has a city. region is the first two
      // characters of the region code parsed as a number, or 0 when they are not digits. A code
      // shorter than two characters makes Substring throw.
      if (v_patAddr.AddressReal.City != null)
      {
        if (v_patAddr.AddressReal.City.Region != null && v_patAddr.AddressReal.City.Region.Code.IsNull == false)
        {
          int Regg;
          addres.SetInt("region", Int32.TryParse(v_patAddr.AddressReal.City.Region.Code.Value.Substring(0, 2), out Regg) ? Regg : 0);
        }
        addres.SetString("area_name", v_patAddr.AddressReal.City?.Name.Value);
        addres.SetString("street_name", v_patAddr.AddressReal.Street?.Name.Value);
        addres.SetString("house", v_patAddr.AddressReal.House.IsNull == true ? null : v_patAddr.AddressReal.House.Value);
        addres.SetString("flat", v_patAddr.AddressReal.Flat.IsNull == true ? null : v_patAddr.AddressReal.Flat.Value);
        addres.SetString("house_guid", v_patAddr.AddressReal.HouseGUID.IsNull == true ? null : v_patAddr.AddressReal.HouseGUID.Value.ToString());
        // street_guid is always sent empty.
        addres.SetString("street_guid");
        addres.SetString("area_guid", v_patAddr.AddressReal.AOGUID.IsNull == true ? null : v_patAddr.AddressReal.AOGUID.Value.ToString());
      }

      if (v_event.Insurance != null)      // Если есть полис - в противном случае можно добавлять и без полиса, а редактировать - с ним.
      {
        DataObject v_pol = v_policy.Add("insurance");
        // Insurance comes from the event's RVC19_INSURANCE here, unlike CreatePatientJson, which
        // reads the patient's OMS policy.
        v_pol.SetInt("policy_type", v_event.Insurance.policy_type.IdEHR.Value);
        v_pol.SetString("policy_series", v_event.Insurance.policy_series.Value);
        v_pol.SetString("policy_number", v_event.Insurance.policy_number.Value);
        v_pol.SetString("ins_org", v_event.Insurance.ins_org.CodeEHR.Value);
      }
      #endregion Конец обработки данных для регистра из карты вызова
      person = d_person;
      if (v_event.reg_id.IsNull == false)
        return d_v_reg;
      return registry;
    }

    /// <summary>
    /// Builds the personal-data body for PUT /person/{reg_id} from a registry record. It reaches
    /// the parent VACCINATION_EVENT through AmbulanceEvent for identity, contacts and documents,
    /// and the patient card for address and OMS policy. reg_id receives the event's registry id.
    /// Unlike CreateEventJson, it names the address list 'sub_addr' and its object 'address', sends
    /// snils only when non-empty, and leaves out citizenship status, visit purpose and arrival
    /// data.
    /// </summary>
    private string CreatePatientJson(VACCINATED_REGISTRY_RECORD v_registry, out string reg_id)
    {
      v_registry.FetchAttributes = new PathsCollection();
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.siareg_id));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sicContacts, RVC19_CONTACT.sichcontact_type));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sicContacts, RVC19_CONTACT.siacontact));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.sippersdoc_type, EHR_RUS_NN5MEATU5T.siaIdEHR));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.siapd_series));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.siapd_number));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.siadate_begin));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sicDocuments, RVC19_DOCUMENT.siaissued_by));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sialastname));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.siafirstname));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.siapatronymic));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.siabirth_date));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.siasnils));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.VACCINATION_EVENT"), Entities.VACCINATION_EVENT.sichgender));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.sipCity, Entities.CITY.siaName));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.sipStreet, Entities.STREET.siaName));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.siaHouse));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.siaFlat));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.sipCity, Entities.CITY.sipRegion, Entities.REGION.siaCode));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.siaHouseGUID));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.siaAOGUID));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipAddressReal, Entities.PATIENT_ADDRESS.sipCity, Entities.CITY.sipRegion, Entities.REGION.siaCode));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siaPolicyOmsNumber));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipPolicyOMS, Entities.POLICY.siaDocNumber));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipPolicyOMS, Entities.POLICY.siaDocSeries));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipPolicyOMS, Entities.OMS_POLICY.sichPolicyForm));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipPolicyOMS, Entities.OMS_POLICY.sipInsurer, Entities.INSURER.siaSmoCod));
      v_registry.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipEhrRusO00015, EHR_RUS_O00015.siaIdEHR));
      v_registry.Fetch(false);
      // The cast requires the record's event to be a VACCINATION_EVENT, the type the StepAs paths
      // above select.
      VACCINATION_EVENT v_ev = (VACCINATION_EVENT)v_registry.AmbulanceEvent;
      reg_id = v_ev.reg_id.Value;
      DataObject person = DataObject.GetNewInstance("person");
      DataObjectList sub_persdocs = person.SetList("sub_persdocs");
      DataObject sub_address = person.SetList("sub_addr").Add("v_subaddress");
      sub_address.SetString("addr_type", "live");
      DataObject addres = sub_address.SetDataObject("address");
      DataObjectList v_policy = person.SetList("insurance");

      #region Обработка Контактов
      var sub_contacts = person.SetList("sub_contacts");
      foreach (BaseObject veBCont in v_ev.Contacts)
      {
        RVC19_CONTACT rvcCont = (RVC19_CONTACT)veBCont;
        DataObject sub_cont = sub_contacts.Add("sub_contact");
        switch (rvcCont.contact_type.Value)
        {
          case 0://Мобильный телефон
            sub_cont.SetString("contact_type", "mobile");
            break;
          case 1://Телефон
            sub_cont.SetString("contact_type", "phone");
            break;
          case 2://Прочий вид
            sub_cont.SetString("contact_type", "other");
            break;
        }
        sub_cont.SetString("contact", rvcCont.contact.Value);
      }
      #endregion

      #region Начало обработки данных для регистра из карты вызова
      PATIENT v_patAddr;
      if (v_ev.snils.IsEmpty == false)
        person.SetString("snils", v_ev.snils.Value);//СНИЛС не обязателен для добавления
      person.SetString("lastname", v_ev.lastname.Value);
      person.SetString("firstname", v_ev.firstname.Value);
      person.SetString("patronymic", v_ev.patronymic.Value);
      person.SetInt("gender", v_ev.gender.Value);
      person.SetString("birth_date", v_ev.birth_date.Value.ToString("yyyy-MM-dd"));
      person.SetInt("citizenship", v_ev.citizenship.IdEHR.Value);
      if (v_ev.citizenship_country != null && v_ev.citizenship_country.IdEHR.IsNull == false)
      {
        person.SetInt("citizenship_country", v_ev.citizenship_country.IdEHR.Value);
      }
      else
      {
        person.SetString("citizenship_country");
      }
      //Обработка Документов

      foreach (BaseObject vE_Docs in v_ev.Documents)
      {
        RVC19_DOCUMENT rvc_Dc = (RVC19_DOCUMENT)vE_Docs;
        DataObject sub_doc = sub_persdocs.Add("sub_persdoc");
        sub_doc.SetInt("persdoc_type", rvc_Dc.persdoc_type.IdEHR.Value);
        sub_doc.SetString("pd_series", rvc_Dc.pd_series.IsNull == true ? null : rvc_Dc.pd_series.Value.Replace(" ", string.Empty));
        sub_doc.SetString("pd_number", rvc_Dc.pd_number.Value);
        sub_doc.SetString("issued_by", rvc_Dc.issued_by.Value);
        sub_doc.SetString("date_begin", rvc_Dc.date_begin.IsNull == true ? null : rvc_Dc.date_begin.Value.ToString("yyyy-MM-dd"));
      }

      v_patAddr = (PATIENT)v_ev.AmbulanceCard.Patient;
      if (v_patAddr.AddressReal.City != null)
      {
        if (v_patAddr.AddressReal.City.Region != null && v_patAddr.AddressReal.City.Region.Code.IsNull == false)
        {
          int Regg;
          // Same two-character region rule as in CreateEventJson.
          addres.SetInt("region", Int32.TryParse(v_patAddr.AddressReal.City.Region.Code.Value.Substring(0, 2), out Regg) ? Regg : 0);
        }
        addres.SetString("area_name", v_patAddr.AddressReal.City?.Name.Value);
        addres.SetString("street_name", v_patAddr.AddressReal.Street?.Name.Value);
        addres.SetString("house", v_patAddr.AddressReal.House?.Value);
        addres.SetString("flat", v_patAddr.AddressReal.Flat?.Value);
        addres.SetString("house_guid", v_patAddr.AddressReal.HouseGUID?.Value.ToString());
        addres.SetString("street_guid");
        addres.SetString("area_guid", v_patAddr.AddressReal.AOGUID?.Value.ToString());
      }

      // The OMS policy is read as a raw attribute and kept only when it is an OMS_POLICY;
      // otherwise the insurance list stays empty.
      OMS_POLICY PatPolObj = ((PriteTra.Common.BaseObject)(v_patAddr)).GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY;

      if (PatPolObj != null)
      {
        DataObject v_pol = v_policy.Add("insurance");
        v_pol.SetInt("policy_type", PatPolObj.PolicyForm.Value);
        v_pol.SetString("policy_series", PatPolObj.Serial.Value);
        v_pol.SetString("policy_number", PatPolObj.Number.Value);
        // ins_org is null when the policy has no insurer.
        v_pol.SetString("ins_org", PatPolObj.Insurer?.SmoCod.Value);
      }
      #endregion Конец обработки данных для регистра из карты вызова

      return person.SerializeToJson(false);
    }

    /// <summary>
    /// Builds the 'complication' body for one doctor observation: exam time to the second,
    /// organization and department codes when linked, worker name and SNILS, free-text symptoms,
    /// and one s_symp per complaint link. Its fetch also loads IsRegistred and the event's reg_id,
    /// which the caller reads afterwards to choose POST or PUT.
    /// </summary>
    private string CreateComplicationJson(VACCINATED_REGISTRY_DOCTOR_OBSERVATION v_obs)
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.sipVaccinationEvent, Entities.VACCINATION_EVENT.siareg_id));
      paths.Add(new Path(VACCINATED_REGISTRY_DOCTOR_OBSERVATION.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
      paths.Add(new Path(VACCINATED_REGISTRY_DOCTOR_OBSERVATION.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
      paths.Add(new Path(VACCINATED_REGISTRY_DOCTOR_OBSERVATION.sipPost, POST.sipWorker, WORKER.siaFirstName));
      paths.Add(new Path(VACCINATED_REGISTRY_DOCTOR_OBSERVATION.sipPost, POST.sipWorker, WORKER.siaLastName));
      paths.Add(new Path(VACCINATED_REGISTRY_DOCTOR_OBSERVATION.sipPost, POST.sipWorker, WORKER.siaFatherName));
      paths.Add(new Path(VACCINATED_REGISTRY_DOCTOR_OBSERVATION.sipPost, POST.sipWorker, WORKER.siaSnils));
      paths.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.siaRecordDateTime));
      paths.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.siaIsRegistred));
      paths.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.sicVaccinatedRegistryObsComplaintLinks, VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.sipEhrRusEu8k9jp5v7, EHR_RUS_EU8K9JP5V7.siaIdEHR));
      paths.Add(new Path(VACCINATED_REGISTRY_OBSERVATION.sicVaccinatedRegistryObsComplaintLinks, VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.siaComplaintAddInfo));
      v_obs.FetchAttributes = paths;
      v_obs.Fetch(false);
      DataObject d_v_complication = DataObject.GetNewInstance("complication");
      // The timestamp format is the one Prepare puts into the PUT and DELETE URLs for this
      // observation.
      d_v_complication.SetString("exam_date", v_obs.RecordDateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
      if (v_obs.Post.Division.Branch.LpuMain.EhrRusMdr308 != null)
        d_v_complication.SetString("mo", v_obs.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.Value);
      if (v_obs.Post.Division.Branch.EhrRusBr9ap1s2qb != null)
        d_v_complication.SetString("department", v_obs.Post.Division.Branch.EhrRusBr9ap1s2qb.CodeEHR.Value);
      d_v_complication.SetString("medical_worker", v_obs.Post.Worker.FatherName.IsNull ? v_obs.Post.Worker.LastName.Value + " " + v_obs.Post.Worker.FirstName.Value : v_obs.Post.Worker.LastName.Value + " " + v_obs.Post.Worker.FirstName.Value + " " + v_obs.Post.Worker.FatherName.Value);
      d_v_complication.SetString("medical_worker_snils", v_obs.Post.Worker.Snils.Value);
      d_v_complication.SetString("other_symp", v_obs.other_symp.Value);
      DataObjectList d_symps = d_v_complication.SetList("sub_symps");
      foreach (BaseObject vebCmpl in v_obs.VaccinatedRegistryObsComplaintLinks)
      {
        VACCINATED_REGISTRY_OBS_COMPLAINT_LINK obscmp = (VACCINATED_REGISTRY_OBS_COMPLAINT_LINK)vebCmpl;
        DataObject sub_symp = d_symps.Add("s_symp");
        // Every complaint link must have its EhrRusEu8k9jp5v7 entry. Unlike the diary, the
        // description is sent for every complaint.
        sub_symp.SetInt("symp_id", obscmp.EhrRusEu8k9jp5v7.IdEHR.Value);
        sub_symp.SetString("description", obscmp.ComplaintAddInfo.Value);
      }
      return d_v_complication.SerializeToJson(false);
    }

    /// <summary>
    /// Builds the 'diary' body for one patient self-observation. Symptom details, actions,
    /// complaints, drugs and differential diseases go into 'sub_symp' only when NoComplaints is
    /// false. The date, pregnancy, contact stages, comment, self-tests and movements are always
    /// sent. The fetch also loads IsRegistred and the event's reg_id for the caller.
    /// </summary>
    private string CreateObservationJson(VACCINATED_REGISTRY_PATIENT_OBSERVATION v_obs)
    {
      PathsCollection paths = new PathsCollection();
      paths.Add(new StepAll());
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedObservationSelfTests, new StepAll()));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedObservationSubMovess, new StepAll()));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedObservationSubMovess, VACCINATED_OBSERVATION_SUB_MOVES.sipEhrRusO00015, EHR_RUS_O00015.siaIdEHR));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedObservationSubMovess, VACCINATED_OBSERVATION_SUB_MOVES.sipCity, Entities.CITY.siaName));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedRegistryObsActionLinks, VACCINATED_REGISTRY_OBS_ACTION_LINK.sipEhrRus4dn5e8msug, EHR_RUS_4DN5E8MSUG.siaIdEHR));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedRegistryObsComplaintLinks, VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.siaComplaintAddInfo));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedRegistryObsComplaintLinks, VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.sipEhrRusEu8k9jp5v7, EHR_RUS_EU8K9JP5V7.siaIdEHR));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedRegistryObsDrugs, new StepAll()));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedRegistryObsDiffComps, new StepAll()));
      paths.Add(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sipVaccinationEvent, Entities.VACCINATION_EVENT.siareg_id));
      v_obs.FetchAttributes = paths;
      v_obs.Fetch(false);
      DataObject d_v_diary = DataObject.GetNewInstance("diary");

      if (v_obs.NoComplaints.Value == false)
      {
        var sub_symp = d_v_diary.SetDataObject("sub_symp");
        sub_symp.SetString("symp_date_begin", v_obs.SympDateBegin.IsNull ? null : v_obs.SympDateBegin.Value.ToString("yyyy-MM-dd"));
        sub_symp.SetString("symp_date_end", v_obs.SympDateEnd.IsNull ? null : v_obs.SympDateEnd.Value.ToString("yyyy-MM-dd"));
        sub_symp.SetString("symp_diff", v_obs.SympDiff.IsNull ? null : v_obs.SympDiff.Value);
        sub_symp.SetString("add_treatment", v_obs.AddTreatment.IsNull ? null : v_obs.AddTreatment.Value);
        sub_symp.SetString("different_action", v_obs.DifferentAction.IsNull ? null : v_obs.DifferentAction.Value);
        var sub_acts = sub_symp.SetList("sub_acts");
        foreach (BaseObject vebCmp in v_obs.VaccinatedRegistryObsActionLinks)
        {
          VACCINATED_REGISTRY_OBS_ACTION_LINK vact = (VACCINATED_REGISTRY_OBS_ACTION_LINK)vebCmp;
          var act = sub_acts.Add("sub_act");
          act.SetInt("act_id", vact.EhrRus4dn5e8msug.IdEHR.Value);
        }

        var sub_add = sub_symp.SetList("sub_adds");
        foreach (BaseObject vebCmp in v_obs.VaccinatedRegistryObsComplaintLinks)
        {
          VACCINATED_REGISTRY_OBS_COMPLAINT_LINK cact = (VACCINATED_REGISTRY_OBS_COMPLAINT_LINK)vebCmp;
          var addsym = sub_add.Add("sub_add");
          addsym.SetInt("symp_id", cact.EhrRusEu8k9jp5v7.IdEHR.Value);
          // Complaint text is sent only for the codes listed here; every other complaint sends
          // just its symp_id.
          if (cact.EhrRusEu8k9jp5v7.IdEHR.Value == 5 ||  // другое
              cact.EhrRusEu8k9jp5v7.IdEHR.Value == 28 || // кожные высыпания
              cact.EhrRusEu8k9jp5v7.IdEHR.Value == 35 || // отек
              cact.EhrRusEu8k9jp5v7.IdEHR.Value == 36 || // тромбо
              cact.EhrRusEu8k9jp5v7.IdEHR.Value == 37 || // буж
              cact.EhrRusEu8k9jp5v7.IdEHR.Value == 38 || // суст.
              cact.EhrRusEu8k9jp5v7.IdEHR.Value == 46 ||
              cact.EhrRusEu8k9jp5v7.IdEHR.Value == 47
              )
            addsym.SetString("description", cact.ComplaintAddInfo.Value);
        }

        var sub_drugs = sub_symp.SetList("sub_drugs");
        foreach (BaseObject vebCmpl in v_obs.VaccinatedRegistryObsDrugs)
        {
          VACCINATED_REGISTRY_OBS_DRUG drug = (VACCINATED_REGISTRY_OBS_DRUG)vebCmpl;
          DataObject after_drug = sub_drugs.Add("after_drug");
          after_drug.SetString("drug_name", drug.DrugName.Value);
          after_drug.SetString("dosage", drug.Dose.Value);
          after_drug.SetString("duration", drug.Duration.Value);

        }

        var sub_diffs = sub_symp.SetList("sub_diffs");
        foreach (BaseObject vebCmpl in v_obs.VaccinatedRegistryObsDiffComps)
        {
          VACCINATED_REGISTRY_OBS_DIFF_COMP diff = (VACCINATED_REGISTRY_OBS_DIFF_COMP)vebCmpl;
          DataObject sub_diff = sub_diffs.Add("sub_diff");
          sub_diff.SetString("disease_name", diff.DiseaseName.Value);
          sub_diff.SetString("date_begin", diff.DateBegin.Value.ToString("yyyy-MM-dd"));
          sub_diff.SetString("date_end", diff.DateEnd.IsNull ? null : diff.DateEnd.Value.ToString("yyyy-MM-dd"));
        }
      }
      // diary_date uses the same second-precision format as the diary PUT and DELETE URLs.
      d_v_diary.SetString("diary_date", v_obs.RecordDateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
      d_v_diary.SetBool("pregnancy", v_obs.Pregnancy.Value);
      d_v_diary.SetBool("first_stage_contact", v_obs.FirstStageContact.Value);
      // A contact date is sent only when its flag is true; with the flag false the date is null
      // even if one is stored.
      d_v_diary.SetString("first_stage_contact_date", v_obs.FirstStageContact.Value == false ? null : v_obs.FirstStageContactDate.Value.ToString("yyyy-MM-dd"));
      d_v_diary.SetBool("second_stage_contact", v_obs.SecondStageContact.Value);
      d_v_diary.SetString("second_stage_contact_date", v_obs.SecondStageContact.Value == false ? null : v_obs.SecondStageContactDate.Value.ToString("yyyy-MM-dd"));
      d_v_diary.SetString("description", v_obs.Commentary.Value);

      var sub_exams = d_v_diary.SetList("sub_exams");
      foreach (BaseObject vebCmpl in v_obs.VaccinatedObservationSelfTests)
      {
        VACCINATED_OBSERVATION_SELF_TEST test = (VACCINATED_OBSERVATION_SELF_TEST)vebCmpl;
        DataObject sub_ex = sub_exams.Add("sub_exam");
        sub_ex.SetString("exam_date", test.AnalysisDate.Value.ToString("yyyy-MM-dd"));
        sub_ex.SetInt("exam_type", test.AnalysisType.Value);
        // Analysis type 1 adds the PCR result, and type 2 adds IgG and IgM as strings. Other types
        // send only the date and the type.
        if (test.AnalysisType.Value == 1)//ПЦР
        {
          sub_ex.SetInt("result_pcr", test.ResultPCR.Value);
        }
        else if (test.AnalysisType.Value == 2)//Иммуноглобулины
        {
          sub_ex.SetString("igg", test.IgG.Value.ToString());
          sub_ex.SetString("igm", test.IgM.Value.ToString());
        }
      }
      var sub_moves = d_v_diary.SetList("sub_moves");
      foreach (BaseObject vebCmpl in v_obs.VaccinatedObservationSubMovess)
      {
        VACCINATED_OBSERVATION_SUB_MOVES move = (VACCINATED_OBSERVATION_SUB_MOVES)vebCmpl;
        DataObject sub_move = sub_moves.Add("sub_move");
        sub_move.SetString("date_from", move.DateFrom.Value.ToString("yyyy-MM-dd"));
        sub_move.SetString("date_to", move.DateTo.Value.ToString("yyyy-MM-dd"));
        // A linked city takes precedence over the free-text city; with neither, no city field is
        // sent.
        if (move.City != null)
        {
          sub_move.SetString("city", move.City?.Name.Value);
        }
        else if (move.CityText.IsNull == false)
        {
          sub_move.SetString("city", move.CityText.Value);
        }
      }
      return d_v_diary.SerializeToJson(false);
    }

    /// <summary>
    /// Builds the 'reg_pregnancy' body: dates, order numbers, outcome code, birth organization,
    /// term and features, one 'prg_exam' per pregnancy examination, and the children for outcome
    /// code 8. The fetch also loads IsRegistred and the event's reg_id for the caller.
    /// </summary>
    private string CreatePregnancyJson(VACCINATED_PREGNANCY_INFO prg_info)
    {
      prg_info.FetchAttributes = new PathsCollection();
      prg_info.FetchAttributes.Add(new StepAll());
      prg_info.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sipVaccinationEvent, Entities.VACCINATION_EVENT.siareg_id));
      prg_info.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sipBirthLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
      prg_info.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sipEhrRusHvp675, EHR_RUS_HVP675.siaIdEHR));
      prg_info.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sicVaccinatedPregnancyExams, new StepAll()));
      prg_info.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sicVaccinatedPregnancyExams, VACCINATED_PREGNANCY_EXAM.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
      prg_info.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sicVaccinatedPregnancyChilds, new StepAll()));
      prg_info.FetchAttributes.Add(new Path(VACCINATED_PREGNANCY_INFO.sicVaccinatedPregnancyChilds, VACCINATED_PREGNANCY_CHILD.sicVaccinatedPregnancyChildAnomalys, new StepAll()));
      prg_info.Fetch(false);

      DataObject d_rg_preg = DataObject.GetNewInstance("reg_pregnancy");
      // estimated_date uses the day-precision format that also identifies the record in the PUT
      // and DELETE URLs.
      d_rg_preg.SetString("estimated_date", prg_info.EstimatedDate.Value.ToString("yyyy-MM-dd"));
      d_rg_preg.SetInt("pregnancy_order", prg_info.PregnancyOrder.Value);
      d_rg_preg.SetInt("childbirth_order", prg_info.ChildbirthOrder.Value);
      d_rg_preg.SetInt("pregnancy_outcome", prg_info.EhrRusHvp675.IdEHR.Value);
      d_rg_preg.SetString("pregnancy_outcome_date", prg_info.PregnancyOutcomeDate.Value.ToString("yyyy-MM-dd"));
      // The birth organization must be set. Only its registry link may be missing, in which case
      // mo is sent as null.
      d_rg_preg.SetString("mo", prg_info.BirthLpuMain.EhrRusMdr308?.oid.Value);
      d_rg_preg.SetInt("childbirth_term", prg_info.ChildBirthTerm.Value);
      d_rg_preg.SetString("childbirth_features", prg_info.ChildBirthFeatures.Value);
      DataObjectList d_preg_exams = d_rg_preg.SetList("sub_exam");
      if (prg_info.VaccinatedPregnancyExams.Count > 0)
      {
        foreach (BaseObject vebEr in prg_info.VaccinatedPregnancyExams)
        {
          VACCINATED_PREGNANCY_EXAM prg_ex = (VACCINATED_PREGNANCY_EXAM)vebEr;
          DataObject d_preg_exam = d_preg_exams.Add("prg_exam");
          d_preg_exam.SetString("exam_date", prg_ex.ExamDate.Value.ToString("yyyy-MM-dd"));
          d_preg_exam.SetInt("pregnancy_term", prg_ex.PregnancyTerm.Value);
          d_preg_exam.SetString("pregnancy_features", prg_ex.PregnancyFeatures.Value);
          // Each examination's organization must have its EhrRusMdr308 link, since it is read
          // without a null check.
          d_preg_exam.SetString("mo", prg_ex.LpuMain.EhrRusMdr308.oid.Value);
        }
      }

      if (prg_info.EhrRusHvp675.IdEHR.Value == 8)// 8: Родила живого ребенка(зачет в ЛПУ)
      {
        // children_amount is the number of child records, for example 2 when twins are entered as
        // two records.
        d_rg_preg.SetInt("children_amount", prg_info.VaccinatedPregnancyChilds.Count);
        DataObjectList d_childs = d_rg_preg.SetList("sub_child");
        foreach (BaseObject vebEr in prg_info.VaccinatedPregnancyChilds)
        {
          VACCINATED_PREGNANCY_CHILD prg_ch = (VACCINATED_PREGNANCY_CHILD)vebEr;
          DataObject d_preg_exam = d_childs.Add("prg_exam");
          d_preg_exam.SetInt("gender", prg_ch.Gender.Value);
          d_preg_exam.SetInt("weight", prg_ch.Weight.Value);
          d_preg_exam.SetInt("height", prg_ch.Height.Value);
          d_preg_exam.SetInt("apgar_scale", prg_ch.ApgarScale.Value);
          // has_anomalies is true when at least one anomaly exists, and child_anomalies joins
          // their MKB codes with a comma and a line break between items.
          d_preg_exam.SetBool("has_anomalies", (prg_ch.VaccinatedPregnancyChildAnomalys.Count > 0));
          StringBuilder sb = new StringBuilder();
          for (int indx = 0; indx < prg_ch.VaccinatedPregnancyChildAnomalys.Count; indx++)
          {
            if (indx != 0)
            {
              sb.AppendLine(",");
            }
            sb.Append(((VACCINATED_PREGNANCY_CHILD_ANOMALY)prg_ch.VaccinatedPregnancyChildAnomalys[indx]).Mkb.Value);
          }
          sb.Append("]");
          d_preg_exam.SetString("child_anomalies", sb.ToString());
        }
      }
      return d_rg_preg.SerializeToJson(false);
    }

    /// <summary>
    /// Returns true with an error text when the status counts as a failure, and false for 200 and
    /// 204. The detail comes from the exception message when there is one, then from ErrorMessage,
    /// then from the raw body.
    /// </summary>
    private bool CheckError(RestResponse restResponse, out string error)
    {
      error = string.Empty;

      if (restResponse == null)
      {
        error = "Ответ из вернулся пустой. Обратитесь к администратору!";
        return false;
      }
      string message;
      if (restResponse.ErrorException != null)
      {
        message = restResponse.ErrorException.Message;
      }
      else
      {
        message = restResponse.ErrorMessage ?? restResponse.Content;
      }
      // Redirects, 400, 401, 403, 408, 404 and 500 get specific texts, and 404 leaves out the
      // detail message. Any status not listed, including other 2xx codes such as 201, falls to the
      // default text and counts as an error.
      switch (restResponse.StatusCode)
      {
        case HttpStatusCode.MovedPermanently:
        case HttpStatusCode.TemporaryRedirect:
          {
            error = $"Ошибка получения/отправки сообщений: {message}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.";
            break;
          }
        case HttpStatusCode.BadRequest:
          {
            error = $"Ошибка получения/отправки сообщений: {message}. Статус: Ошибка при выполнении операции";
            break;
          }
        case HttpStatusCode.Unauthorized:
          {
            error = $"Ошибка получения/отправки сообщений: {message}. Статус: Требуется авторизация";
            break;
          }
        case HttpStatusCode.Forbidden:
          {
            error = $"Ошибка получения/отправки сообщений: Недостаточно прав для осуществления операции.{message}";
            break;
          }
        case HttpStatusCode.RequestTimeout:
          {
            error = $"Ошибка получения/отправки сообщений: Превышено максимальное время обработки запроса.{message}";
            break;
          }
        case HttpStatusCode.NotFound:
          {
            error = $"Ошибка получения/отправки сообщений: Запись не найдена";
            break;
          }
        case HttpStatusCode.InternalServerError:
          {
            error = $"Ошибка при обработке данных на сервисе-получателе данных.{message}";
            break;
          }
        case HttpStatusCode.OK:
          {
            break;
          }
        case HttpStatusCode.NoContent:
          {
            break;
          }
        default:
          {
            error = $"Неизвестная ошибка получения/отправки сообщений: {restResponse.StatusCode.ToString()}. {message}";
            break;
          }
      }
      // The result depends only on whether a text was set, so a new case that leaves error empty
      // turns that status into success.
      if (string.IsNullOrEmpty(error))
      {
        return false;
      }
      return true;
    }
    #endregion
  }
}
