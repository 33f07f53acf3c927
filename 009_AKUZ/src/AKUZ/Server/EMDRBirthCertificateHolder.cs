/*
 * Fetches a newborn's birth documents from a remote SOAP service and maps them into local
 * entities. GetProcessKeys announces the "RequestBirthCertificateProcess" name, and Prepare
 * handles that name. Prepare reads the certificate series and number from the process and sends
 * them with a header from GetTransportHeader. It then turns a successful reply into a
 * NEWBORN_PATIENT graph holding certificate, death and screening entities. The outcome is stored
 * in processOutput under the process: the entity graph, null, an exception message, or nothing at
 * all.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Server
{
internal class EMDRBirthCertificateHolder : HolderBase {
    public EMDRBirthCertificateHolder()
    {
        base.Description = @"Холдер для запроса документов, связанных со свидетельством о рождении В РЭМД";
    }

    /// <summary>
    /// Adds this holder's process name to the keys from the base class. The string must match the
    /// case label in Prepare, or the process is announced but never handled.
    /// </summary>
    public override List<ProcessKey> GetProcessKeys() {
      var keys = base.GetProcessKeys();
      keys.Add(new ProcessKey("RequestBirthCertificateProcess"));
      return keys;
    }

    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      // Any process name other than the one case is ignored, and processOutput is left as it was.
      switch (process.Name)
      {
        case "RequestBirthCertificateProcess":
          {
            AKUZ.Server.Services.EMDR.GetBirthDocumentsRequest request = new AKUZ.Server.Services.EMDR.GetBirthDocumentsRequest
            {
              Series = process.GetParameterValue("DocumentSeries") as string,
              Number = process.GetParameterValue("DocumentNumber") as string
            };

            var getBirthDocumentsRequest = new AKUZ.Server.Services.EMDR.GetBirthDocumentsRequest1()
            {
              transportHeader = GetTransportHeader(),
              GetBirthDocumentsRequest = request
            };

            // The client is built from the endpoint configuration named "sdwService", so the
            // address and binding come from application config.
            using (var emdrClient = new AKUZ.Server.Services.EMDR.SDWServiceClient("sdwService"))
            {
              var response = new AKUZ.Server.Services.EMDR.GetBirthDocumentsResponse1();

              try
              {
                // The scope makes OperationContext.Current refer to this client's channel, so the
                // headers set below travel only with this one call.
                using (new OperationContextScope(emdrClient.InnerChannel))
                {
                  // Sets WS-Addressing headers by hand: To is the configured endpoint address,
                  // replies are anonymous, and each call gets a fresh GUID as its MessageId.
                  OperationContext.Current.OutgoingMessageHeaders.To = new Uri(emdrClient.ChannelFactory.Endpoint.Address.Uri.ToString());
                  OperationContext.Current.OutgoingMessageHeaders.ReplyTo = new EndpointAddress(EndpointAddress.AnonymousUri);
                  OperationContext.Current.OutgoingMessageHeaders.MessageId = new UniqueId(Guid.NewGuid());
                  response = emdrClient.GetBirthDocuments(getBirthDocumentsRequest);
                }

                // A null response or a status other than SUCCESS falls through to the final
                // return, and no output is written for the process.
                if (response != null)
                {
                  if (response.GetBirthDocumentsResponse.Status == AKUZ.Server.Services.EMDR.statusValue.SUCCESS)
                  {
                    if (response.GetBirthDocumentsResponse.BirthDocuments != null)
                    {
                      // Every entity below is created through res.Apartment, or the Apartment of
                      // an entity made from it, so the whole graph shares one container.
                      var res = AKUZ.Entities.NEWBORN_PATIENT.GetInstance(true);
                      var bd = response.GetBirthDocumentsResponse.BirthDocuments;

                      #region Пациент
                      // The birth certificate and screening-route blocks sit inside this Patient
                      // block. Both are skipped when Patient is null, even if the service returned
                      // them.
                      if (bd.Patient != null)
                      {
                        var patient = bd.Patient;
                        res.Surname.Value = patient.Surname;
                        // Nullable values are copied only when they have a value, so missing ones
                        // keep the entity's default. String fields such as Surname are assigned
                        // directly, null included.
                        if (patient.Gender.HasValue)
                          res.Gender.Value = patient.Gender.Value;
                        if (patient.BirthDay.HasValue)
                          res.BirthDay.Value = patient.BirthDay.Value;

                      #region Свидетельство о рождении
                      if (bd.BirthCertificate != null)
                      {
                        var birthCertificate = bd.BirthCertificate;
                        var bc = (AKUZ.Entities.NEWBORN_BIRTH_CERTIFICATE)res.Apartment.GetInstance("AKUZ.NEWBORN_BIRTH_CERTIFICATE", true);

                        if (birthCertificate.BodyWeight.HasValue)
                          bc.BodyWeight.Value = birthCertificate.BodyWeight.Value;
                        if (birthCertificate.IssueDate.HasValue)
                          bc.IssueDate.Value = birthCertificate.IssueDate.Value;
                        if (birthCertificate.DueDate.HasValue)
                          bc.DueDate.Value = birthCertificate.DueDate.Value;

                        bc.Content.Value = birthCertificate.Content;
                        // LocailUid is the entity field that receives the service's LocalUID.
                        bc.LocailUid.Value = birthCertificate.LocalUID;

                        #region Свидетельство о смерти
                        if (birthCertificate.DeathCertificate != null)
                        {
                          var deathCertificate = birthCertificate.DeathCertificate;
                          // The death entity is attached to the certificate through NewbornDeath
                          // rather than added to BirthDocumentsBases.
                          var dc = (AKUZ.Entities.NEWBORN_DEATH)bc.Apartment.GetInstance("AKUZ.NEWBORN_DEATH", true);
                          if (deathCertificate.TypeCode.HasValue)
                            dc.TypeCode.Value = deathCertificate.TypeCode.Value;
                          dc.Content.Value = deathCertificate.Content;
                          bc.NewbornDeath = dc;
                        }
                        #endregion Свидетельство о смерти

                        // BirthDocumentsBases holds both certificates and screening referrals. One
                        // reply yields at most one certificate entry plus one entry per screening
                        // route.
                        res.BirthDocumentsBases.Add(bc);
                      }
                      #endregion Свидетельство о рождении

                      #region Маршрутный лист на неонатальный скрининг
                      // Screening routes are read only when NeonatalScreeningRoutes is present.
                      if (bd.NeonatalScreeningRoutes != null)
                      foreach (var screenElem in bd.NeonatalScreeningRoutes)
                      {
                        var ns = (AKUZ.Entities.NEONATAL_SCREENING_REFERRAL)res.Apartment.GetInstance("AKUZ.NEONATAL_SCREENING_REFERRAL", true);
                        if (screenElem.CreationDate.HasValue)
                          ns.CreationDate.Value = screenElem.CreationDate.Value;
                        
                        if (screenElem.LifeTime.HasValue)
                          ns.LifeTime.Value = screenElem.LifeTime.Value;

                        if (screenElem.BloodDateTime.HasValue)
                          ns.BloodDateTime.Value = screenElem.BloodDateTime.Value;

                        ns.MoName.Value = screenElem.MoName;
                        ns.LocailUid.Value = screenElem.LocalUID;
                        ns.Content.Value = screenElem.Content;

                        #region Результат неонатального скрининга
                        if (screenElem.NeonatalScreening != null)
                        {
                          var screening = screenElem.NeonatalScreening;
                          var nsr = (AKUZ.Entities.NEONATAL_SCREENING_RESULT)ns.Apartment.GetInstance("AKUZ.NEONATAL_SCREENING_RESULT", true);
                          nsr.Content.Value = screening.Content;
                          nsr.LocailUid.Value = screening.LocalUID;
                          if (screening.CreationDate.HasValue)
                            nsr.CreationDate.Value = screening.CreationDate.Value;
                          nsr.Result.Value = screening.Result;
                          nsr.MoName.Value = screening.MoName;
                          if (screening.TypeCode.HasValue)
                            nsr.TypeCode.Value = screening.TypeCode.Value;

                          // Each screening result hangs off its own referral, so results stay
                          // paired with the route they came from.
                          ns.NeonatalScreeningResult = nsr;
                        }
                        #endregion Результат неонатального скрининга

                        res.BirthDocumentsBases.Add(ns);
                      }
                      #endregion Маршрутный лист на неонатальный скрининг
                      }
                      #endregion Пациент

                      processOutput[process] = res;
                      return;
                    }
                    else
                    {
                      // Null here means the call succeeded but returned no documents. Callers can
                      // tell this apart from the error string written in the catch block.
                      processOutput[process] = null;
                      return;
                    }
                  }
                }
              }
              #region Перехват исключений
              catch(Exception ex)
              {
                string msg = ex.Message;
                // Any failure in the call or the mapping is stored as a plain string, so consumers
                // of processOutput must check the value's type.
                processOutput[process] = msg;
                return;
              }
              #endregion Перехват исключений
            }

            // Reached only when the response is null or its status is not SUCCESS. In that case
            // processOutput gets no entry for this process.
            return; // Error
          }
      }
    }

    /// <summary>
    /// Builds a new header on each call, with authInfo.clientEntityId taken from
    /// LocalConfiguration.EmdrClientEntityID and no other fields set.
    /// </summary>
    private AKUZ.Server.Services.EMDR.transportHeader GetTransportHeader() {
      return new AKUZ.Server.Services.EMDR.transportHeader
      {
        authInfo = new AKUZ.Server.Services.EMDR.authInfo
        {
          clientEntityId = AKUZ.Entities.LocalConfiguration.EmdrClientEntityID,
        }
      };
    }

    protected override void OnStart(Dictionary<string, object> data) {
      base.OnStart(data);
    }

    protected override void OnStop() {
      base.OnStop();
    }

    /// <summary>
    /// Identifies this holder as a component under the "AKUZ" group with the name
    /// "EMDRBirthCertificateHolder".
    /// </summary>
    public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EMDRBirthCertificateHolder");
}
}
