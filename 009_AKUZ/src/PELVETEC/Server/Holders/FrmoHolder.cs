/*
 * Copies incoming FRMO data between DataObject trees and the holder's FRMO business objects, and
 * sends HTTP requests through a RestSharp client. The static Fill_* methods read keyed values from
 * a DataObject into attributes and child collections. Numeric reference codes become entity
 * references through GetBaseObjectPrimaryKeyById followed by GetInstance, and an unmatched code
 * leaves the reference unset. CreateJsonMo goes the other way: it walks a FRMO_mo and its children
 * into a new DataObject, uses CreateJsonAddress and CreateJsonRegOrgAddress for nested addresses,
 * and returns the JSON text. DoRequest is the only member that uses the shared restClient field,
 * and it throws when that field is null.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using RestSharp;
using System;
using System.Text;
using VCLib.Common.Logging;
using VCLib.SDProcessing;

namespace AKUZ.Server.Holders
{
    public partial class FrmoHolder : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Заполнение отделения
        /// </summary>
        /// <param name="data">Отделение</param>
        /// <param name="eoDepart">Отделение(БО)</param>
        private static void Fill_eoDepart(DataObject data, FRMO_eo_depart eoDepart)
        {
            // The department oid and name are copied as plain strings, whatever GetString yields
            // for them. Each educationType entry then adds a new child through AddNewChild, and
            // nothing here removes children already on eoDepart.
            eoDepart.SetAttribute(FRMO_eo_depart.siaeoDepartOid, data.GetString("eoDepartOid"));
            eoDepart.SetAttribute(FRMO_eo_depart.siaeoDepartName, data.GetString("eoDepartName"));

            #region Типы образовательных учреждений
            // The Count check only guards the loop, so an empty educationType list adds no
            // children and leaves the collection as it was.
            if (data.GetList("educationType").Count > 0)
            {
                foreach (DataObject listdata in data.GetList("educationType"))
                {
                    int? pkValue;
                    int pbval;
                    // The child is created before its code is resolved, so an entry whose code has
                    // no match still produces an educationType child, with its educationType
                    // reference left unset.
                    FRMO_educationType eType = (FRMO_educationType)eoDepart.FrmoEducationTypes.AddNewChild();
                    pbval = listdata.GetInt("code");
                    // The integer code is passed as the id to look up. For example, code 5 yields
                    // the primary key of the row whose id is 5, or null when that table has no
                    // such row, and in that case nothing is assigned.
                    pkValue = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_3NGT4IJ7V9", pbval);
                    if (pkValue != null)
                    {
                        eType.educationType = EHR.Entities.EHR_RUS_3NGT4IJ7V9.GetInstance(pkValue, null);
                    }
                    if (listdata.GetList("educationSpec").Count > 0)
                    {
                        foreach (DataObject specData in listdata.GetList("educationSpec"))
                        {
                            // As with the type child, a spec child is added for every
                            // educationSpec entry, even when none of the three lookups below finds
                            // a match.
                            FRMO_educationSpec eSpec = (FRMO_educationSpec)eType.FrmoEducationSpecs.AddNewChild();
                            // pbval is reused from the type lookup, and it is overwritten here so
                            // that every spec lookup uses the spec's own code.
                            pbval = specData.GetInt("code");
                            // Each reference below is looked up only when that field of the spec
                            // is still empty.
                            // All three lookups share the same code read from the spec data.
                            if (eSpec.EhrRusD4NAIDHC4G == null)
                            {
                                pkValue = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_D4NAIDHC4G", pbval);
                                if (pkValue != null)
                                    eSpec.EhrRusD4NAIDHC4G = EHR.Entities.EHR_RUS_D4NAIDHC4G.GetInstance(pkValue, null);
                            }
                            if (eSpec.EhrRusLs9r0q4vr4 == null)
                            {
                                pkValue = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_LS9R0Q4VR4", pbval);
                                if (pkValue != null)
                                    eSpec.EhrRusLs9r0q4vr4 = EHR.Entities.EHR_RUS_LS9R0Q4VR4.GetInstance(pkValue, null);
                            }
                            if (eSpec.EhrRusP1IIICJM13 == null)
                            {
                                pkValue = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_P1IIICJM13", pbval);
                                if (pkValue != null)
                                    eSpec.EhrRusP1IIICJM13 = EHR.Entities.EHR_RUS_P1IIICJM13.GetInstance(pkValue, null);
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Заполнение адреса
        /// </summary>
        /// <param name="data">Адрес</param>
        /// <param name="moAddress">Адрес(БО)</param>
        static private void Fill_moAddress(DataObject data, FRMO_moAddress moAddress)
        {
            // cadastralNumber and postIndex are always written. The two decimal coordinates are
            // written only when present, so a missing latitude leaves the attribute untouched and
            // does not set it to zero.
            moAddress.SetAttribute(FRMO_moAddress.siacadastralNumber, data.GetString("cadastralNumber"));
            if (!data.IsNullOrEmpty("latitude"))
                moAddress.SetAttribute(FRMO_moAddress.sialatitude, data.GetDecimal("latitude"));
            if (!data.IsNullOrEmpty("longitude"))
                moAddress.SetAttribute(FRMO_moAddress.sialongtitude, data.GetDecimal("longitude"));
            moAddress.SetAttribute(FRMO_moAddress.siapostIndex, data.GetString("postIndex"));
            if (!data.IsNullOrEmpty("addrRegion"))
            {
                int? pkValue;
                int pbval;
                // The region code is read from the nested "code" field of addrRegion, whereas
                // Fill_Address reads "id". A code with no matching row leaves addrRegion
                // unchanged.
                pbval = data.GetDataObject("addrRegion").GetInt("code");
                pkValue = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_J5PHS5F9RA", pbval);
                if (pkValue != null)
                    moAddress.addrRegion = EHR.Entities.EHR_RUS_J5PHS5F9RA.GetInstance(pkValue, null);
            }

            if (!data.IsNullOrEmpty("address"))
            {
                // A FRMO_address is obtained from the apartment each time the "address" key is
                // present and replaces any address already linked to moAddress. The next line sets
                // the back-reference, so the two objects point at each other before they are
                // filled.
                moAddress.FrmoAddress = (FRMO_address)moAddress.Apartment.GetInstance("PELVETEC.FRMO_address", true);
                moAddress.FrmoAddress.FrmoMoAddress = moAddress;
                // Runs only when "address" is present, so the FrmoAddress just created is filled.
                Fill_Address(data.GetDataObject("address"), moAddress.FrmoAddress);
            }
        }

        /// <summary>
        /// Заполнение земель
        /// </summary>
        /// <param name="data">Земли</param>
        /// <param name="moLands">Земли(БО)</param>
        static private void Fill_lands(DataObject data, FRMO_lands moLands)
        {
            // landId and landName are always copied as strings. landArea is set only when present,
            // so an absent area does not overwrite an existing value.
            moLands.SetAttribute(FRMO_lands.sialandId, data.GetString("landId"));
            moLands.SetAttribute(FRMO_lands.sialandName, data.GetString("landName"));
            if (!data.IsNullOrEmpty("landArea"))
                moLands.SetAttribute(FRMO_lands.sialandArea, data.GetDecimal("landArea"));
        }

        /// <summary>
        /// Заполнение структуры
        /// </summary>
        /// <param name="data">Структура</param>
        /// <param name="moStruct">Структура(БО)</param>
        static private void Fill_structure(DataObject data, FRMO_structure moStruct)
        {
            // The three identifiers are stored as strings exactly as received. relationType is
            // converted to an int only when present, so a missing type keeps whatever value the
            // attribute already held.
            moStruct.SetAttribute(FRMO_structure.siaid, data.GetString("id"));
            moStruct.SetAttribute(FRMO_structure.siaparentId, data.GetString("parentId"));
            moStruct.SetAttribute(FRMO_structure.siachildId, data.GetString("childId"));
            if (!data.IsNullOrEmpty("relationType"))
                moStruct.SetAttribute(FRMO_structure.siarelationType, data.GetInt("relationType"));
        }

        /// <summary>
        /// Заполнение адреса
        /// </summary>
        /// <param name="data">Адрес</param>
        /// <param name="address">Адрес(БО)</param>
        static private void Fill_Address(DataObject data, FRMO_address address)
        {
            // pbval starting at 0 doubles as "no region given". Only a nonzero id leads to a
            // lookup, so an explicit id of 0 is treated the same as a missing region.
            var pbval = 0;
            int? pkVal;
            address.SetAttribute(FRMO_address.siaaoidArea, data.GetString("aoidArea"));
            address.SetAttribute(FRMO_address.siaaoidStreet, data.GetString("aoidStreet"));
            // houseid and GARguid are written only when the key exists, so a payload without them
            // keeps the stored values. The other string fields are always written with whatever
            // GetString returns.
            if (data.Contains("houseid"))
                address.SetAttribute(FRMO_address.siahouseid, data.GetString("houseid"));
            if (data.Contains("GARguid"))
                address.SetAttribute(FRMO_address.siaGARguid, data.GetString("GARguid"));
            address.SetAttribute(FRMO_address.siahouseguid, data.GetString("houseguid"));
            address.SetAttribute(FRMO_address.siaareaName, data.GetString("areaName"));
            address.SetAttribute(FRMO_address.siaprefixArea, data.GetString("prefixArea"));
            address.SetAttribute(FRMO_address.siastreetName, data.GetString("streetName"));
            address.SetAttribute(FRMO_address.siaprefixStreet, data.GetString("prefixStreet"));
            address.SetAttribute(FRMO_address.siahouse, data.GetString("house"));
            address.SetAttribute(FRMO_address.siabuilding, data.GetString("building"));
            address.SetAttribute(FRMO_address.siastructmo, data.GetString("struct"));
            address.SetAttribute(FRMO_address.siaflat, data.GetString("flat"));
            // "region" is checked first and "regionId" second, so when both are present the
            // regionId value wins. For example, region.id 77 and regionId.id 50 lead to a lookup
            // of 50.
            if (!data.IsNullOrEmpty("region"))
                pbval = data.GetDataObject("region").GetInt("id");
            if (!data.IsNullOrEmpty("regionId"))
                pbval = data.GetDataObject("regionId").GetInt("id");
            if (pbval != 0)
            {
                pkVal = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_J5PHS5F9RA", pbval);
                if (pkVal != null)
                    address.region = EHR.Entities.EHR_RUS_J5PHS5F9RA.GetInstance(pkVal, null);
            }
        }

        /// <summary>
        /// Заполнение адреса регистрации
        /// </summary>
        /// <param name="data">Адрес регистрации</param>
        /// <param name="moRegOrgAddress">Адрес регистрации(БО)</param>
        static private void Fill_regOrgAdress(DataObject data, FRMO_regOrgAddress moRegOrgAddress)
        {
            // Unlike Fill_Address, this method writes houseid and GARguid unconditionally and
            // consults only the "region" key, never "regionId".
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siaaoidArea, data.GetString("aoidArea"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siaaoidStreet, data.GetString("aoidStreet"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siahouseid, data.GetString("houseid"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siaGARguid, data.GetString("GARguid"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siahouseguid, data.GetString("houseguid"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siaareaName, data.GetString("areaName"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siaprefixArea, data.GetString("prefixArea"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siastreetName, data.GetString("streetName"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siaprefixStreet, data.GetString("prefixStreet"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siahouse, data.GetString("house"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siabuilding, data.GetString("building"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siastructMo, data.GetString("struct"));
            moRegOrgAddress.SetAttribute(FRMO_regOrgAddress.siaflat, data.GetString("flat"));
            if (!data.IsNullOrEmpty("region"))
            {
                int? pkVal;
                // There is no zero check here: any present region object triggers a lookup with
                // its id, and a miss leaves region unchanged.
                int pbval = data.GetDataObject("region").GetInt("id");
                pkVal = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_J5PHS5F9RA", pbval);
                if (pkVal != null)
                    moRegOrgAddress.region = EHR.Entities.EHR_RUS_J5PHS5F9RA.GetInstance(pkVal, null);
            }



        }

        /// <summary>
        /// Выполнить запрос
        /// </summary>
        /// <param name="url">Запрос</param>
        /// <returns>Ответ сервера или ошибка, если запрос невыполнен</returns>
        private RestResponse DoRequest(string url, string authorization, Method method, string message = null)
        {
            // A missing client is reported by the exception at the end. A failed request returns
            // null instead, so callers can tell the two cases apart.
            if (restClient != null)
            {
                RestRequest req = new RestRequest(url, method);
                // The Authorization header is always added, and a null value becomes an empty
                // string rather than omitting the header.
                req.AddHeader("Authorization", authorization ?? "");
                // A body is attached only for a non-empty message. Content-Type is skipped for
                // GET, but the charset header and the body parameter are added for any method.
                if (!string.IsNullOrEmpty(message))
                {
                    if (method != Method.Get)
                        req.AddHeader("Content-Type", "application/json");
                    req.AddHeader("charset", "utf-8");
                    req.AddParameter("application/json", message, ParameterType.RequestBody);
                }
                // Any exception thrown by Execute is logged and converted into a null return.
                // Callers must therefore handle null as well as a response object that reports an
                // error.
                try
                {
                    RestResponse res = restClient.Execute(req);
                    // Logging runs only when FrmoHolderLog.Enabled is set, and both entries use
                    // Warning level. A non-empty Authorization value is logged as *** while the
                    // request message is logged in full.
                    if (FrmoHolderLog.Enabled)
                    {
                        string maskedAuthorization = string.IsNullOrEmpty(authorization) ? "" : "***";
                        TraceWrapper.WriteLine(
                            $"Логирование запроса - URL:{restClient.Options.BaseUrl}{url} Method:{method} Authorization: {maskedAuthorization} Request: {message}",
                            "FrmoHolder", LogLevel.Warning);
                        // The response body is logged when it has content; otherwise ErrorMessage
                        // is logged, which covers responses that returned no body.
                        if (!string.IsNullOrEmpty(res.Content))
                            TraceWrapper.WriteLine(
                            $"Логирование ответа - URL:{restClient.Options.BaseUrl}{url} Authorization: {maskedAuthorization} Response: {res.Content}",
                            "FrmoHolder", LogLevel.Warning);
                        else
                            TraceWrapper.WriteLine(
                            $"Логирование ответа - URL:{restClient.Options.BaseUrl}{url} Authorization: {maskedAuthorization} Response: {res.ErrorMessage}",
                            "FrmoHolder", LogLevel.Warning);
                    }
                    return res;
                }
                catch (Exception exc)
                {
                    TraceWrapper.WriteLine($"Exception:{exc} Request:{url}", "FrmoHolder", LogLevel.Warning);
                }
                return null;
            }

            // This line is reached only when restClient is null, so no request was ever attempted.
            throw new Exception("FrmoHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
        }

        /// <summary>
        /// The keys written here match those Fill_Address reads, including region.id, so an address
        /// serialized here can be read back by Fill_Address with the same region lookup.
        /// </summary>
        private void CreateJsonAddress(DataObject address, FRMO_address addressBo)
        {
            address.SetString("aoidArea", addressBo.aoidArea);
            address.SetString("aoidStreet", addressBo.aoidStreet);
            address.SetString("houseid", addressBo.houseid);
            address.SetString("houseguid", addressBo.houseguid);
            address.SetString("GARguid", addressBo.GARguid);
            // The region object is created even when addressBo.region is null, so the output
            // always has a "region" key, which is empty when there is no reference.
            DataObject regionData = address.SetDataObject("region");
            if (addressBo.region != null)
            {
                regionData.SetInt("id", addressBo.region.IdEHR);
                regionData.SetString("region", addressBo.region.NameEHR);
                // territoryCode comes from Convert.ToInt32 of CODE_FNS; for example, a value of
                // "77" becomes 77.
                regionData.SetInt("territoryCode", Convert.ToInt32(addressBo.region.CODE_FNS));
                // == on strings is an ordinal, case-sensitive comparison, so isFederalCity is true
                // only when STATUS matches the fixed text exactly.
                regionData.SetBool("isFederalCity", addressBo.region.STATUS == "Город федерального значения");
            }
            address.SetString("areaName", addressBo.areaName);
            address.SetString("prefixArea", addressBo.prefixArea);
            address.SetString("streetName", addressBo.streetName);
            address.SetString("prefixStreet", addressBo.prefixStreet);
            address.SetString("house", addressBo.house);
            address.SetString("building", addressBo.building);
            address.SetString("struct", addressBo.structmo);
            address.SetString("flat", addressBo.flat);
        }
        /// <summary>
        /// This method has the same shape and keys as CreateJsonAddress. It differs only in source
        /// type and in reading structMo for the "struct" key.
        /// </summary>
        private void CreateJsonRegOrgAddress(DataObject address, FRMO_regOrgAddress addressBo)
        {
            address.SetString("aoidArea", addressBo.aoidArea);
            address.SetString("aoidStreet", addressBo.aoidStreet);
            address.SetString("houseid", addressBo.houseid);
            address.SetString("houseguid", addressBo.houseguid);
            address.SetString("GARguid", addressBo.GARguid);
            DataObject regionData = address.SetDataObject("region");
            if (addressBo.region != null)
            {
                regionData.SetInt("id", addressBo.region.IdEHR);
                regionData.SetString("region", addressBo.region.NameEHR);
                regionData.SetInt("territoryCode", Convert.ToInt32(addressBo.region.CODE_FNS));
                regionData.SetBool("isFederalCity", addressBo.region.STATUS == "Город федерального значения");
            }
            address.SetString("areaName", addressBo.areaName);
            address.SetString("prefixArea", addressBo.prefixArea);
            address.SetString("streetName", addressBo.streetName);
            address.SetString("prefixStreet", addressBo.prefixStreet);
            address.SetString("house", addressBo.house);
            address.SetString("building", addressBo.building);
            address.SetString("struct", addressBo.structMo);
            address.SetString("flat", addressBo.flat);
        }

        /// <summary>
        /// Builds one DataObject for the organization. Some optional parts are omitted when absent,
        /// while others are emitted as empty objects or lists. The result is serialized to a JSON
        /// string.
        /// </summary>
        private string CreateJsonMo(FRMO_mo mo)
        {
            DataObject data = DataObject.GetNewInstance();
            // The organization's own oid is sent under the key headOid.
            data.SetString("headOid", mo.oid);
            data.SetString("nameFull", mo.nameFull);
            data.SetString("nameShort", mo.nameShort);
            data.SetString("inn", mo.inn);
            data.SetString("kpp", mo.kpp);
            data.SetString("ogrn", mo.ogrn);
            // Dates use the pattern yyyy-MM-ddTHH:mm:sszzz, where zzz appends the UTC offset as
            // +hh:mm.
            if (!mo.ogrnDate.IsNull)
                data.SetString("ogrnDate", mo.ogrnDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            // A record with a parentId omits legalAddress even when it has a FrmoAddress.
            if (mo.FrmoAddress != null && mo.parentId.IsNull) // Юридический адрес (только для головной мо)
            {
                DataObject legalAddress = data.SetDataObject("legalAddress");
                CreateJsonAddress(legalAddress, mo.FrmoAddress);
            }
            // orgType is always written, with its code taken from IdEHR and its name from NameEHR.
            DataObject orgType = data.SetDataObject("orgType");
            orgType.SetInt("code", mo.orgType.IdEHR);
            orgType.SetString("name", mo.orgType.NameEHR);
            // The structure and lands lists are omitted entirely when there are no children. By
            // contrast, medicalSubjectId further down is always written, even when empty.
            if (mo.FrmoStructures.Count > 0)
            {
                DataObjectList structures = data.SetList("structure");
                foreach (FRMO_structure structure in mo.FrmoStructures.Value)
                {
                    DataObject structData = structures.Add();
                    structData.SetString("id", structure.id);
                    structData.SetString("parentId", structure.parentId);
                    structData.SetString("childId", structure.childId);
                    structData.SetInt("relationType", structure.relationType);
                }
            }

            if (mo.FrmoLandss.Count > 0)
            {
                DataObjectList lands = data.SetList("lands");
                foreach (FRMO_lands land in mo.FrmoLandss.Value)
                {
                    DataObject landsData = lands.Add();
                    landsData.SetString("landId", land.landId);
                    landsData.SetString("landName", land.landName);
                    landsData.SetDecimal("landArea", land.landArea);
                }
            }
            if (!mo.parkingArea.IsNull)
                data.SetDecimal("parkingArea", mo.parkingArea);
            data.SetString("certSeries", mo.certSeries);
            data.SetString("certNumber", mo.certNumber);
            if (!mo.certDate.IsNull)
                data.SetString("certDate", mo.certDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            data.SetString("regOrgName", mo.regOrgName);
            data.SetString("regDate", mo.regDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            data.SetString("regOrg", mo.regOrg);
            if (mo.FrmoRegOrgAddress != null)
            {
                DataObject regOrgAddress = data.SetDataObject("regOrgAddress");
                CreateJsonRegOrgAddress(regOrgAddress, mo.FrmoRegOrgAddress);
            }
            data.SetString("lawFormNameFull", mo.lawFormNameFull);
            // isActive is produced by Convert.ToBoolean over IS_ACTIVE, and parentId is written
            // directly from PidEHR.
            if (mo.moDeptId != null)
            {
                DataObject moDeptId = data.SetDataObject("moDeptId");
                moDeptId.SetInt("id", mo.moDeptId.IdEHR);
                moDeptId.SetString("nameFull", mo.moDeptId.NameEHR);
                moDeptId.SetInt("parentId", mo.moDeptId.PidEHR);
                moDeptId.SetString("nameShort", mo.moDeptId.SHORT_NAME);
                moDeptId.SetBool("isActive", Convert.ToBoolean(mo.moDeptId.IS_ACTIVE));
            }
            // okopfId carries both a parentId and the okopfCode from CodeEHR, alongside the name.
            if (mo.okopfId != null)
            {
                DataObject okopfId = data.SetDataObject("okopfId");
                okopfId.SetInt("id", (int)mo.okopfId?.IdEHR);
                okopfId.SetInt("parentId", mo.okopfId.PidEHR);
                okopfId.SetString("okopfCode", mo.okopfId.CodeEHR);
                okopfId.SetString("okopfName", mo.okopfId.NameEHR);
            }
            data.SetString("founder", mo.founder);
            if (mo.FrmoMoAddress != null)
            {
                DataObject moAddress = data.SetDataObject("moAddress");
                DataObject address = moAddress.SetDataObject("address");
                if (mo.FrmoMoAddress.FrmoAddress != null)
                    CreateJsonAddress(address, mo.FrmoMoAddress.FrmoAddress);
                DataObject addrRegion = moAddress.SetDataObject("addrRegion");
                // addrRegion and FrmoAddress stay empty objects when the record lacks them.
                if (mo.FrmoMoAddress.addrRegion != null)
                {
                    addrRegion.SetInt("code", mo.FrmoMoAddress.addrRegion.IdEHR);
                    addrRegion.SetString("name", mo.FrmoMoAddress.addrRegion.NameEHR);
                }
                moAddress.SetString("cadastralNumber", mo.FrmoMoAddress.cadastralNumber);
                // The coordinates are written as they are stored, and longitude is taken from the
                // longtitude property that Fill_moAddress fills.
                moAddress.SetDecimal("latitude", mo.FrmoMoAddress.latitude);
                moAddress.SetDecimal("longitude", mo.FrmoMoAddress.longtitude);
                moAddress.SetString("postIndex", mo.FrmoMoAddress.postIndex);
            }
            // deleteDate is emitted only when it is set, in the same format as the other dates.
            if (!mo.deleteDate.IsNull)
                data.SetString("deleteDate", mo.deleteDate?.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            // deleteReason is always emitted, as an empty object when the record has no reason.
            DataObject deleteReason = data.SetDataObject("deleteReason");
            if (mo.deleteReason != null)
            {
                deleteReason.SetInt("id", mo.deleteReason.IdEHR);
                deleteReason.SetString("deleteReason", mo.deleteReason.NameEHR);
            }

            if (mo.regionId != null)
            {
                DataObject regionId = data.SetDataObject("regionId");
                regionId.SetInt("id", mo.regionId.IdEHR);
                regionId.SetString("region", mo.regionId.NameEHR);
                regionId.SetInt("territoryCode", Convert.ToInt32(mo.regionId.CODE_FNS));
                regionId.SetBool("isFederalCity", mo.regionId.STATUS == "Город федерального значения");
            }
            // medicalSubjectId is always emitted, so a record with no subjects produces an empty
            // list rather than omitting the key.
            DataObjectList medicalSubjectId = data.SetList("medicalSubjectId");
            foreach (FRMO_medicalSubjectId medicalS in mo.FrmoMedicalSubjectIds)
            {
                DataObject medSData = medicalSubjectId.Add();
                medSData.SetInt("id", medicalS.id);
                medSData.SetString("medicalSubject", medicalS.medicalSubject);
            }
            data.SetString("oldOid", mo.oldOid);
            if (mo.moAgencyKindId != null)
            {
                DataObject moAgencyKindId = data.SetDataObject("moAgencyKindId");
                moAgencyKindId.SetInt("id", mo.moAgencyKindId.IdEHR);
                // parentId is added only when PidEHR is set, so a top-level kind has no parentId
                // key at all.
                if (!mo.moAgencyKindId.PidEHR.IsNull)
                    moAgencyKindId.SetInt("parentId", mo.moAgencyKindId.PidEHR.Value);
                moAgencyKindId.SetString("agencyKind", mo.moAgencyKindId.NameEHR);
            }
            if (mo.moAgencyProfileId != null)
            {
                DataObject moAgencyProfileId = data.SetDataObject("moAgencyProfileId");
                moAgencyProfileId.SetInt("id", mo.moAgencyProfileId.IdEHR);
                if (!mo.moAgencyProfileId.PidEHR.IsNull)
                    moAgencyProfileId.SetInt("parentId", mo.moAgencyProfileId.PidEHR.Value);
                // The profile name is emitted under the key agencyKind, the same key used inside
                // moAgencyKindId.
                moAgencyProfileId.SetString("agencyKind", mo.moAgencyProfileId.NameEHR);
            }
            if (mo.moTerritoryId != null)
            {
                DataObject moTerritoryId = data.SetDataObject("moTerritoryId");
                moTerritoryId.SetInt("id", mo.moTerritoryId.IdEHR);
                moTerritoryId.SetString("territoryName", mo.moTerritoryId.NameEHR);
            }
            if (mo.moLevelId != null)
            {
                DataObject moLevelId = data.SetDataObject("moLevelId");
                moLevelId.SetInt("id", mo.moLevelId.IdEHR);
                moLevelId.SetString("moLevel", mo.moLevelId.NameEHR);
            }
            if (mo.eoOrganizationType != null)
            {
                DataObject eoOrganizationType = data.SetDataObject("eoOrganizationType");
                eoOrganizationType.SetInt("id", mo.eoOrganizationType.IdEHR);
                eoOrganizationType.SetString("name", mo.eoOrganizationType.NameEHR);
            }
            data.SetString("email", mo.email);
            data.SetString("site", mo.site);
            // attachedPeople and maxServiceDistance are skipped when unset, while the boolean
            // flags and routing strings are always written.
            if (!mo.attachedPeople.IsNull)
                data.SetInt("attachedPeople", mo.attachedPeople);
            data.SetBool("medicalInformationSystem", mo.medicalInformationSystem);
            data.SetString("routingOKS", mo.routingOKS);
            data.SetString("routingNumber", mo.routingNumber);
            data.SetBool("primaryVascular", mo.primaryVascular);
            if (mo.FrmoMedicalAidForms.Count > 0)
            {
                DataObjectList medicalAidForm = data.SetList("medicalAidForm");
                // The collection yields BaseObject items, so each one is cast to
                // FRMO_medicalAidForm before its reference is read.
                foreach (BaseObject mMainForm in mo.FrmoMedicalAidForms)
                {
                    FRMO_medicalAidForm mForm = (FRMO_medicalAidForm)mMainForm;
                    DataObject medAidForm = medicalAidForm.Add();
                    medAidForm.SetInt("code", mForm.EhrRusPrk470.IdEHR);
                    medAidForm.SetString("name", mForm.EhrRusPrk470.NameEHR);
                }
            }
            if (mo.FrmoMedicalAidConditionss.Count > 0)
            {
                DataObjectList medicalAidConditions = data.SetList("medicalAidConditions");
                foreach (BaseObject mMainCondition in mo.FrmoMedicalAidConditionss)
                {
                    FRMO_medicalAidConditions mConditon = (FRMO_medicalAidConditions)mMainCondition;
                    DataObject medAidCondition = medicalAidConditions.Add();
                    medAidCondition.SetInt("code", mConditon.EhrRusC42001.IdEHR);
                    medAidCondition.SetString("name", mConditon.EhrRusC42001.NameEHR);
                }
            }
            if (!mo.maxServiceDistance.IsNull)
                data.SetInt("maxServiceDistance", mo.maxServiceDistance);
            // Marks are read from mo.marks and emitted under the singular key "mark", each item
            // holding the code and name of its reference.
            if (mo.marks.Count > 0)
            {
                DataObjectList marks = data.SetList("mark");
                foreach (BaseObject mMainMark in mo.marks)
                {
                    FRMO_mo_mark mark = (FRMO_mo_mark)mMainMark;
                    DataObject markData = marks.Add();
                    markData.SetInt("code", mark.marks.IdEHR);
                    markData.SetString("name", mark.marks.NameEHR);
                }
            }
            // All keys set above, including empty objects and lists, end up in the returned JSON.
            return data.SerializeToJson();

        }
    }
}
