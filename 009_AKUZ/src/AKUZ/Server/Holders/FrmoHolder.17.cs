/*
 * Holds part of a server-side holder for the FRMO service. It turns staff, services, telemedicine
 * and emergency-department entities into JSON request bodies and builds a signed bearer token from
 * a configured certificate. It maps REST responses to user-facing error text and deletes an
 * organization remotely before deleting it locally. DeletingMoData ties these together:
 * CreateToken calls GetCertificate with the CRCertificateThumbprint parameter, the DELETE request
 * carries the token, and CheckError decides between showing a message and removing the local
 * record. The holder parameters CRCertificateThumbprint and CRServiceAddress must both be set
 * before any token can be built.
 */
using System;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using GostCryptography.Base;
using GostCryptography.Pkcs;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using VCLib.Common;
using VCLib.Crypto.GostCryptography.Reflection;
using VCLib.SDProcessing;

namespace AKUZ.Server.Holders
{
    /// <summary>
    /// Холдер взаимодействия с ФРМО
    /// </summary>
    public partial class FrmoHolder : HolderBase
    {
        /// <summary>
        /// Ключ для создания компонента
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "FrmoHolder");

        /// <summary>
        /// Переключатель для вывод лога работы.
        /// </summary>
        public static BooleanSwitch FrmoHolderLog = BooleanSwitchHolder.Create("FrmoHolderLog", "Лог запросов холдера ФРМО");

        /// <summary>
        /// Время выполнения запроса
        /// </summary>
        TimeSpan ReqestTimeSpan = TimeSpan.FromSeconds(60);

        /// <summary>
        /// Создает json по объекту FRMO_mo_staff
        /// </summary>
        /// <param name="staff">FRMO_mo_staff</param>
        /// <returns></returns>
        private string CreateJsonStaff(FRMO_mo_staff staff)
        {
            // The root is named "requestBody"; only the serialized JSON is returned, so callers
            // never see the DataObject itself.
            DataObject json = DataObject.GetNewInstance("requestBody");

            // A missing staff number is sent as an empty string, so the key is always present in
            // the body.
            json.SetString("staffNum", staff.staffNum.Value ?? "");
            // The "T" in the format is not a specifier and is copied literally, and zzz appends
            // the local offset such as +03:00. The value is formatted in its own time zone and not
            // converted to UTC.
            json.SetString("staffCreateDate", staff.staffCreateDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            json.SetString("beginDate", staff.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            json.SetString("endDate", staff.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            // One list entry is created per staff detail, in the order the FrmoStaffDetails
            // collection yields them.
            DataObjectList staffDetails = json.SetList("staffDetails");
            foreach (FRMO_staffDetail staffDetail in staff.FrmoStaffDetails)
            {
                DataObject staffDetailObj = staffDetails.Add("Anton");

                // These four identifying strings and staffNote are written for every detail,
                // whether or not they hold a value.
                staffDetailObj.SetString("nrPmuDepartId", staffDetail.nrPmuDepartId.Value);
                staffDetailObj.SetString("departName", staffDetail.departName.Value);
                staffDetailObj.SetString("nrPmuDepartHospitalSubdivisionId", staffDetail.nrPmuDepartHospitalSubdivisionId.Value);
                staffDetailObj.SetString("hospitalName", staffDetail.hospitalName.Value);

                // Dictionary references are optional: when one is absent, its nested object is
                // omitted entirely rather than written as null.
                if (staffDetail.postFedCode != null)
                {
                    DataObject postFedCode = staffDetailObj.SetDataObject("postFedCode");

                    postFedCode.SetInt("code", staffDetail.postFedCode.IdEHR.Value);
                    postFedCode.SetString("name", staffDetail.postFedCode.NameEHR.Value);
                }

                if (staffDetail.post != null)
                {
                    DataObject post = staffDetailObj.SetDataObject("post");

                    post.SetInt("code", staffDetail.post.IdEHR.Value);
                    post.SetString("name", staffDetail.post.NameEHR.Value);
                }

                // Each numeric field is written only when it has a value, so absent numbers are
                // left out of the JSON instead of being sent as zero.
                if (!staffDetail.flCount.IsNull)
                {
                    staffDetailObj.SetInt("flCount", staffDetail.flCount.Value);
                }

                if (!staffDetail.averageAge.IsNull)
                {
                    staffDetailObj.SetDecimal("averageAge", staffDetail.averageAge.Value);
                }

                if (!staffDetail.rate.IsNull)
                {
                    // Rates are rounded to four decimal places with the default to-even midpoint
                    // rule, for example 0.12345 becomes 0.1234 and 1.23456 becomes 1.2346.
                    staffDetailObj.SetDecimal("rate", Math.Round(staffDetail.rate.Value, 4));
                }

                if (!staffDetail.busyRate.IsNull)
                {
                    staffDetailObj.SetDecimal("busyRate", Math.Round(staffDetail.busyRate.Value, 4));
                }

                if (!staffDetail.totalRate.IsNull)
                {
                    // The entity's totalRate is sent under the JSON key busyRateMain and is not
                    // rounded.
                    staffDetailObj.SetDecimal("busyRateMain", staffDetail.totalRate.Value);
                }

                if (!staffDetail.externalRate.IsNull)
                {
                    staffDetailObj.SetDecimal("externalRate", staffDetail.externalRate.Value);
                }

                if (!staffDetail.vacancy.IsNull)
                {
                    staffDetailObj.SetDecimal("vacancy", Math.Round(staffDetail.vacancy.Value, 4));
                }

                staffDetailObj.SetString("staffNote", staffDetail.staffNote.Value);
            }

            // All details are added to the list before the single serialization at the end, so the
            // result reflects the whole collection.
            return json.SerializeToJson();
        }

        /// <summary>
        /// Создает json по объекту FRMO_servicesInfo
        /// </summary>
        /// <param name="servicesInfo">FRMO_servicesInfo </param>
        /// <returns></returns>
        private string CreateJsonServicesInfo(FRMO_servicesInfo servicesInfo)
        {
            // Unlike the other builders, this root object is created with an empty name.
            DataObject json = DataObject.GetNewInstance("");
            json.SetString("guid", servicesInfo.guid.Value);

            if (!servicesInfo.activity.IsNull)
            {
                // The activity object is added only when activity has a value and carries just its
                // code, with no name.
                json.SetDataObject("activity").SetInt("code", servicesInfo.activity.Value);
            }

            // The services key is left out completely for an empty collection instead of being
            // sent as an empty array.
            if (servicesInfo.FrmoServices.Count > 0)
            {
                DataObjectList services = json.SetList("services");
                foreach (FRMO_service service in servicesInfo.FrmoServices)
                {
                    // Each service becomes an object holding only its integer code, converted from
                    // the referenced dictionary entry's IdEHR.
                    services.Add("a").SetInt("code", Convert.ToInt32(service.services.IdEHR.Value));
                }
            }

            return json.SerializeToJson();
        }

        /// <summary>
        /// Создает json телемедицинской услуги
        /// </summary>
        /// <param name="tele">Телемедицинская услуга</param>
        /// <returns></returns>
        private string CreateJsonTelemedicine(FRMO_telemedicine tele)
        {
            DataObject json = DataObject.GetNewInstance("requestBody");

            // The body carries name, buildings, depart, optional subdivision and cabinet, schedule
            // and isSecure.
            json.SetString("name", tele.name.Value);

            // The buildings list receives exactly one object, and each loop pass writes its
            // buildingId and buildingName onto that same object.
            DataObject buildigs = json.SetList("buildings").Add("b");
            foreach (FRMO_buildings b in tele.FrmoBuildingss)
            {
                buildigs.SetString("buildingId", b.buildingId.Value);
                buildigs.SetString("buildingName", b.buildingName.Value);
            }

            // The depart object is always added, and it stays empty when no department is linked.
            // Its code is the department's OID.
            DataObject depart = json.SetDataObject("depart");
            if (tele.FrmoMoDepart != null)
            {
                depart.SetString("code", tele.FrmoMoDepart.OID.Value);
            }

            // Subdivision and cabinet objects appear only when their code has a value, and each
            // one then also carries the matching name.
            if (!tele.subdivision_code.IsNull)
            {
                DataObject subdivision = json.SetDataObject("subdivision");
                subdivision.SetString("code", tele.subdivision_code.Value);
                subdivision.SetString("name", tele.subdivision_name.Value);
            }

            if (!tele.cabinet_code.IsNull)
            {
                DataObject cabinet = json.SetDataObject("cabinet");

                cabinet.SetString("code", tele.cabinet_code?.Value);
                cabinet.SetString("name", tele.cabinet_name.Value);
            }

            // The schedule is read through the generic attribute accessor by its attribute key and
            // sent as a string.
            json.SetString("schedule", tele.GetAttributeAsString(FRMO_telemedicine.sichschedule));

            json.SetBool("isSecure", tele.isSecure.Value);

            return json.SerializeToJson();
        }

        /// <summary>
        /// создает json экстренной неотложной помощи
        /// </summary>
        /// <param name="eo">Экстренная услуга</param>
        /// <returns></returns>
        private string CreateJsonEoDepart(FRMO_eo_depart eo)
        {
            // The result nests lists: each education type has its code and name plus its own
            // educationSpec list, built from the type's FrmoEducationSpecs.
            DataObject json = DataObject.GetNewInstance("requestBody");

            json.SetString("eoDepartName", eo.eoDepartName.Value);

            DataObjectList educationTypes = json.SetList("educationType");
            foreach (FRMO_educationType educationType in eo.FrmoEducationTypes)
            {
                DataObject educationTypeObj = educationTypes.Add("x");
                educationTypeObj.SetInt("code", educationType.educationType.IdEHR.Value);
                educationTypeObj.SetString("name", educationType.educationType.NameEHR.Value);

                DataObjectList educationSpecs = educationTypeObj.SetList("educationSpec");
                foreach (FRMO_educationSpec educationSpec in educationType.FrmoEducationSpecs)
                {
                    DataObject educationSpecObj = educationSpecs.Add("x");
                    // Spec codes and names come from the EhrRusD4NAIDHC4G dictionary reference of
                    // each spec.
                    educationSpecObj.SetInt("code", educationSpec.EhrRusD4NAIDHC4G.IdEHR.Value);
                    educationSpecObj.SetString("name", educationSpec.EhrRusD4NAIDHC4G.NameEHR.Value);
                }
            }

            return json.SerializeToJson();
        }

        /// <summary>
        /// Мето для удаления данных в ФРМО об организации
        /// </summary>
        /// <param name="mo">Организация</param>
        /// <param name="processOutput">Выходная информация</param>
        public void DeletingMoData(FRMO_mo mo, ProcessOutput processOutput)
        {
            // A fresh token is created for every call, so each delete request is signed with a new
            // five-minute token.
            string token = "Bearer " + CreateToken();
            // The organization is addressed by its OID in the query string, together with the
            // delete reason.
            string url = $"/org?oid={mo.oid.Value}&deleteReason={mo.deleteReason}";
            var restResponse = DoRequest(url, token, RestSharp.Method.Delete, null);

            string error;
            // CheckError returns true only when it produced a non-empty message. In that case a
            // client message box process is stored under errorMessage in processOutput for the
            // caller to show.
            if (CheckError(restResponse, out error))
            {
                processOutput["errorMessage"] = new VCLib.Common.Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                {
                    Caption = "Ошибка при удалении Организация",
                    Text = error,
                    Icon = MessageBoxIcon.Error,
                    Buttons = MessageBoxButtons.OK
                });
            }
            else
            {
                // The local record is deleted only after the remote delete returned no error, so a
                // failed remote call leaves it in place.
                mo.Delete();
            }
        }

        /// <summary>
        /// Формирует заголовок для запроса в ФРМО
        /// </summary>
        /// <returns>Заголовок для запроса</returns>
        public string CreateToken()
        {
            // The CRCertificateThumbprint parameter uses the "Location|thumbprint" form that
            // GetCertificate parses. A missing separator or a thumbprint with no match both give
            // null and stop here.
            X509Certificate2 certificate = GetCertificate(GetParameterValue("CRCertificateThumbprint"));

            if (certificate == null)
            {
                throw new Exception("По заданному отпечатку сертификат не найден.");
            }

            // The certificate's signature algorithm OID picks the alg value written into the token
            // header.
            string signatureAlgorithm = certificate.SignatureAlgorithm.Value;
            string alg = "";

            switch (signatureAlgorithm)
            {
                case "1.2.840.113549.1.1.11":      // RSA with SHA256
                    HashAlgorithmName.SHA256.ToString();
                    alg = "RS256";
                    break;
                case "1.2.840.113549.1.1.5":      // RSA with SHA1
                    HashAlgorithmName.SHA1.ToString();
                    alg = "RS256";
                    break;
                case "1.2.840.113549.1.1.12":      // RSA with SHA384
                    HashAlgorithmName.SHA384.ToString();
                    alg = "RS256";
                    break;
                case "1.2.840.113549.1.1.13":      // RSA with SHA512
                    HashAlgorithmName.SHA512.ToString();
                    alg = "RS256";
                    break;
                // Any OID not listed leaves alg empty, so the header is still built and sent
                // with an empty algorithm.
                case "1.2.840.113549.1.1.4":
                    HashAlgorithmName.MD5.ToString();
                    alg = "RS256";
                    break;
                case "1.2.643.7.1.1.3.2":        // ГОСТ Р 34.11-2012/34.10-2012 (256-битные ключи)
                    alg = "ECGOST3410-2012";
                    break;
            }


            // The header embeds the DER-encoded certificate as base64 in x5c, so the receiver can
            // read the signer's certificate from the token itself.
            var header = new header
            {
                alg = alg,
                x5c = new string[] { Convert.ToBase64String(certificate.Export(X509ContentType.Cert)) }
            };

            var payload = new payload();

            // The subject comes from configuration and the audience from the service address.
            payload.sub = Configuration.FederalServiceClientEntityId();

            if (Uri.TryCreate(GetParameterValue("CRServiceAddress"), UriKind.Absolute, out Uri uri))
            {
                // GetLeftPart(Authority) keeps only scheme, host and port and drops any path or
                // query, so tokens for different endpoints on one server share the same aud.
                payload.aud = uri.GetLeftPart(UriPartial.Authority);
            }
            else
            {
                throw new Exception("В параметрах холдера FrmoHolder не указано или неверно указано значение параметра холдера CRServiceAddress");
            }

            // One UtcNow reading feeds both claims, which keeps the lifetime exactly five minutes:
            // an iat of 1000 gives an exp of 1300 Unix seconds.
            var utcNow = DateTime.UtcNow;
            payload.iat = U.UTCDateTimeToUnixTimeSeconds(utcNow);
            payload.exp = U.UTCDateTimeToUnixTimeSeconds(utcNow.AddMinutes(5));

            // The result has the JWT compact shape: base64url header, a dot, base64url payload,
            // and after signing a dot and the base64url signature.
            var headerSerialize = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(header));
            var payloadSerialize = Base64UrlEncoder.Encode(JsonConvert.SerializeObject(payload));
            var data = headerSerialize + "." + payloadSerialize;
            // The private key type, not the alg chosen above, decides which signing branch runs.
            AsymmetricAlgorithm privateKey = X509CertificateHelper.GetPrivateKeyAlgorithm(certificate);

            // RSA keys always sign with SHA-256 and PKCS#1 v1.5 padding, matching the RS256 the
            // header names for every listed RSA certificate.
            if (privateKey is RSA rsaPrivateKey)
            {
                var signedData = rsaPrivateKey.SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

                return data + "." + Base64UrlEncoder.Encode(signedData);
            }
            else if (privateKey is GostAsymmetricAlgorithm)
            {
                // For GOST keys the whole encoded CMS signature structure over the UTF-8 data, not
                // a raw signature value, becomes the third token segment.
                ContentInfo content = new ContentInfo(Encoding.UTF8.GetBytes(data));
                CmsSigner signer = new CmsSigner(certificate);
                GostSignedCms gostSignedCms = new GostSignedCms(content, true);
                gostSignedCms.ComputeSignature(signer, false);
                byte[] signedData = gostSignedCms.Encode();

                return data + "." + Base64UrlEncoder.Encode(signedData);
            }
            else if (privateKey == null)
            {
                // A certificate without a private key and one with a key that is neither RSA nor
                // GOST both end in exceptions, so no unsigned token is returned.
                throw new Exception("В сертификате с отпечатком " + certificate.Thumbprint + " отсутствует закрытый ключ");
            }
            else
            {
                throw new Exception("Сертификат должен быть RSA или ГОСТ.");
            }


        }

        /// <summary>
        /// Maps a REST response to an error message. It returns true only when that message is
        /// non-empty, and the message comes back through the out parameter.
        /// </summary>
        private bool CheckError(RestSharp.RestResponse restResponse, out string error)
        {
            string metod = null;
            // Paths longer than 19 characters keep everything after the first 19. That remainder
            // is compared with mobileDeparts and houseGround in the 200 branch.
            if (restResponse.ResponseUri != null && restResponse.ResponseUri.AbsolutePath.Length > 19)
            {
                metod = restResponse.ResponseUri.AbsolutePath.Substring(19);
            }
            error = string.Empty;
            // A null body returns false straight away while still filling error. The status code
            // is never examined in this case.
            if (restResponse.Content == null)
            {
                error = "Ответ из вернулся пустой. Обратитесь к администратору!";
                return false;
            }
            string exessage;
            // This text is used only by the 307 branch, which prefers the transport exception
            // message, then ErrorMessage, then the raw body.
            if (restResponse.ErrorException != null)
            {
                exessage = restResponse.ErrorException.Message;
            }
            else
            {
                exessage = restResponse.ErrorMessage ?? restResponse.Content;
            }

            if (restResponse.StatusCode == HttpStatusCode.OK)
            {
                if (restResponse.Content != null)
                {
                    // A 200 response counts as an error only when errorUserMessage holds text and
                    // the method is not mobileDeparts or houseGround. For those two methods the
                    // message is ignored.
                    DataObject d = DataObject.GetFromJson(restResponse.Content);
                    if (!d.IsNullOrEmpty("errorUserMessage"))
                    {
                        if (d.GetString("errorUserMessage") == null)
                            error = null;
                        else if (metod == "mobileDeparts" || metod == "houseGround")
                            error = null;
                        else
                            error = "Неизвестная ошибка получения/отправки сообщений:" + d.GetString("errorUserMessage");
                    }
                }
            }
            else if (restResponse.StatusCode == HttpStatusCode.BadRequest)
            {
                if (restResponse.Content != null)
                {
                    // For 400, the JSON message field is preferred. If the body cannot be parsed,
                    // the raw body text is shown instead.
                    try
                    {
                        DataObject d = DataObject.GetFromJson(restResponse.Content);
                        if (d.Contains("message") & d.GetString("message") != null)
                        {
                            error = $"Ошибка получения/отправки сообщений.Статус: {d.GetString("message")}";
                        }
                    }
                    catch
                    {
                        error = $"Ошибка получения/отправки сообщений.Статус: {restResponse.Content}";
                    }
                }
            }
            else if (restResponse.StatusCode == HttpStatusCode.Created)
            {
                if (restResponse.Content != null)
                {
                    // For 201, an errorUserMessage key with a null value clears the error, while
                    // any non-null text makes the call report failure.
                    DataObject d = DataObject.GetFromJson(restResponse.Content);
                    if (d.Contains("errorUserMessage") & d.GetString("errorUserMessage") == null)
                    {
                        error = null;
                    }
                    else if (d.GetString("errorUserMessage") != null)
                    {
                        error = $"Неизвестная ошибка получения/отправки сообщений: {d.GetString("errorUserMessage")}";
                    }
                }
            }
            else if (restResponse.StatusCode == HttpStatusCode.TemporaryRedirect)
            {
                // Each remaining known status has a fixed message, so these responses always
                // return true.
                error = $"Ошибка получения/отправки сообщений: {exessage}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.";
            }
            else if (restResponse.StatusCode == HttpStatusCode.Unauthorized)
            {
                error = $"Ошибка получения/отправки сообщений.Статус: Требуется авторизация";
            }
            else if (restResponse.StatusCode == HttpStatusCode.Forbidden)
            {
                error = $"Ошибка получения/отправки сообщений.Недостаточно прав для осуществления операции.";
            }
            else if (restResponse.StatusCode == HttpStatusCode.RequestTimeout)
            {
                error = $"Ошибка получения/отправки сообщений.Превышено максимальное время обработки запроса.";
            }
            else if (restResponse.StatusCode == HttpStatusCode.NotFound)
            {
                error = $"Ошибка получения/отправки сообщений.Запись не найдена";
            }
            else if (restResponse.StatusCode == HttpStatusCode.InternalServerError)
            {
                error = $"Ошибка при обработке данных на сервисе-получателе данных.";
            }
            else
            {
                // Any other status, such as 502, falls back to the transport's ErrorMessage. When
                // that is empty, the method still returns false.
                error = $"Неизвестная ошибка получения/отправки сообщений: {restResponse.ErrorMessage}";
            }

            // Success is decided only by whether error is null or empty, not by the status code
            // itself.
            if (string.IsNullOrEmpty(error))
                return false;
            return true;
        }


        /// <summary>
        /// Возвращает сертификат с хранилища указанного расположения и папке по указанному отпечатку
        /// </summary>
        /// <param name="thumbprint">LocalMachine|<Отпечаток сертификатат определенного пользователя> 
        ///                          либо CurrentUser|<Отпечаток серетификата текущего пользователя> </param>
        /// <returns>Найденный Сертификат</returns>
        public static X509Certificate2 GetCertificate(string thumbprint)
        {
            X509Certificate2 certificate = null;
            X509StoreHelper store = null;

            // Text before the first separator names the store location and the text after it is
            // the thumbprint. Input without a separator skips the lookup and returns null.
            string[] thumb = thumbprint.Split('|');
            if (thumb.Length > 1)
            {
                if (thumb[0] == "LocalMachine")
                {
                    store = new X509StoreHelper(StoreName.My, StoreLocation.LocalMachine);
                }
                else if (thumb[0] == "CurrentUser")
                {
                    store = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
                }
                else
                {
                    // A location other than the two exact names LocalMachine and CurrentUser is
                    // rejected with an exception before any store is opened.
                    throw new Exception("Некорректное наименование параметра : требовался LocalMachine или CurrentUser");
                }

                // The personal (My) store is opened read-only and closed in the finally block even
                // if Find throws.
                store.Open(OpenFlags.ReadOnly);
                try
                {
                    var collection = store.Find(X509FindType.FindByThumbprint, thumb[1], false);
                    if (collection.Count > 0)
                    {
                        // Only the first matching certificate is returned. No match leaves the
                        // result null, and CreateToken turns that into an exception.
                        certificate = collection[0];
                    }
                }
                finally
                {
                    store.Close();
                }
            }

            return certificate;
        }

        /// <summary>
        /// Словарь фрмо кодов по полю Entity
        /// </summary>
        static Dictionary<string, Dictionary<string, int>> cachedKeysByEntities = new Dictionary<string, Dictionary<string, int>>();


        /// <summary>
        /// A fixed list of EHR dictionary entity names, held statically like the cache above, so
        /// one list serves every holder instance.
        /// </summary>
        static List<string> entities = new List<string>()
        {
            "EHR.EHR_RUS_2DS619M9MJ",
            "EHR.EHR_RUS_37M9LEHRHK",
            "EHR.EHR_RUS_J5PHS5F9RA",
            "EHR.EHR_RUS_VDP606",
            "EHR.EHR_RUS_KPF365",
            "EHR.EHR_RUS_C5BDGJ4C53",
            "EHR.EHR_RUS_H9CCA7FSEC",
            "EHR.EHR_RUS_8NKNDEAB6M",
            "EHR.EHR_RUS_FH7VS3VFVG",
            "EHR.EHR_RUS_BCVQU912P4",
            "EHR.EHR_RUS_FL82IUUTIB",
            "EHR.EHR_RUS_LE9DN2D3AE",
            "EHR.EHR_RUS_UK23AMLFL7",
            "EHR.EHR_RUS_P86132A3D0",
            "EHR.EHR_RUS_3NGT4IJ7V9",
            "EHR.EHR_RUS_UEKJAC2II7",
            "EHR.EHR_RUS_B3VF35HG9R",
            "EHR.EHR_RUS_S30BA2S9NO",
            "EHR.EHR_RUS_6UJK3AJQ27",
            "EHR.EHR_RUS_MMDM8ST77O",
            "EHR.EHR_RUS_BHTN86UA7E",
            "EHR.EHR_RUS_BO2NF8PT7N",
            "EHR.EHR_RUS_TL5JIEUH27",
            "EHR.EHR_RUS_PRK470",
            "EHR.EHR_RUS_C42001",
            "EHR.EHR_RUS_OOVP672A8N",
            "EHR.EHR_RUS_VB3OR9TT02",
            "EHR.EHR_RUS_MPD46",
            "EHR.EHR_RUS_KG386",
            "EHR.EHR_RUS_FI6VBUTJKU",
            "EHR.EHR_RUS_RQT6A5B5H3",
            "EHR.EHR_RUS_AIGKAMVSOU",
            "EHR.EHR_RUS_SQU9KCA8B9",
            "EHR.EHR_RUS_CL261DD4SE",
            "EHR.EHR_RUS_FNJC2AVCAP",
            "EHR.EHR_RUS_SF8U7PKK0U",
            "EHR.EHR_RUS_PMB751",
        };
    }
}
