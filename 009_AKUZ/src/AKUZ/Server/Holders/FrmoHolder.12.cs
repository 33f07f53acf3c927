/*
 * Copies values from parsed DataObject input into FRMO entity objects, with one Fill method for
 * each kind of entity. String fields are written through SetAttribute with no check. Optional
 * dates, numbers and nested objects are written only when their key is present and non-empty, so a
 * missing key leaves the target's current value in place. Coded references are resolved by passing
 * a dictionary type name and an integer code or id to GetBaseObjectPrimaryKeyById, then loading
 * the entity with GetInstance; an unmatched value leaves the reference as it was. Nested lists
 * become child rows appended with AddNewChild, and single nested objects are created through the
 * owner's Apartment and linked back before Fill_Address or Fill_sitePerson fills them.
 */
using AKUZ.Entities;
using EHR.Entities;
using System;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.SDProcessing;
using static VCLib.Common.HolderBase;
using AKUZ.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server.Holders
{
    #region FRMO
    public partial class FrmoHolder: HolderBase
    {
        #region Fill Frmo entities

        /// <summary>
        /// Resolves the item's integer "code" against the EHR_RUS_B3VF35HG9R dictionary and
        /// attaches the found entity as service.services; an unmatched code leaves the existing
        /// reference untouched.
        /// </summary>
        private void Fill_services(DataObject data, FRMO_service service)
        {
            var code = data.GetInt("code");

            // The null check below lets an unmatched code be skipped instead of passing a null key
            // to GetInstance; the same lookup-then-load pattern repeats throughout this file.
            var servicesPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_B3VF35HG9R", code);
            if (servicesPKey != null)
            {
                service.services = EHR_RUS_B3VF35HG9R.GetInstance(servicesPKey, null);
            }
        }

        /// <summary>
        /// Follows the same pattern as Fill_services, but looks up the EHR_RUS_BO2NF8PT7N
        /// dictionary and stores the result in EhrRusBo2nf8pt7n.
        /// </summary>
        private void Fill_healthCareProfile(DataObject data, FRMO_healthCareProfile healthCareProfile)
        {
            var code = data.GetInt("code");
            var healthCareProfilesPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_BO2NF8PT7N", code);
            if (healthCareProfilesPKey != null)
            {
                healthCareProfile.EhrRusBo2nf8pt7n = EHR_RUS_BO2NF8PT7N.GetInstance(healthCareProfilesPKey, null);
            }
        }

        /// <summary>
        /// Copies the house ground's own strings, then creates or reuses its single address child
        /// and fills it from the nested "houseGroundAddress" object.
        /// </summary>
        private void Fill_houseGround(DataObject data, FRMO_mo_house_ground house_ground)
        {
            // The four string fields are written without an emptiness check, so each call
            // overwrites them with whatever the input holds for those keys.
            house_ground.SetAttribute(FRMO_mo_house_ground.siahouseGroundId, data.GetString("houseGroundId"));
            house_ground.SetAttribute(FRMO_mo_house_ground.siahouseGround, data.GetString("houseGround"));
                house_ground.SetAttribute(FRMO_mo_house_ground.siacontactPerson, data.GetString("contactPerson"));
            house_ground.SetAttribute(FRMO_mo_house_ground.siacontactPhone, data.GetString("contactPhone"));
            if (!data.IsNullOrEmpty("houseGroundAddress"))
            {
                // An existing address child is reused, so repeated fills update it rather than
                // creating a second one. A new child is created in the same Apartment and linked
                // back to its house ground.
                if (house_ground.houseGroundAddress == null)
                {
                    house_ground.houseGroundAddress = (FRMO_houseGroundAddress)house_ground.Apartment.GetInstance("AKUZ.FRMO_houseGroundAddress", true);
                    house_ground.houseGroundAddress.FrmoMoHouseGround = house_ground;
                }
                // The id, postal index and cadastral number are copied from the nested object on
                // every fill, overwriting earlier values.
                house_ground.houseGroundAddress.SetAttribute(FRMO_houseGroundAddress.siahouseGroundAddressId, data.GetDataObject("houseGroundAddress").GetString("houseGroundAddressId"));
                house_ground.houseGroundAddress.SetAttribute(FRMO_houseGroundAddress.siapostIndex, data.GetDataObject("houseGroundAddress").GetString("postIndex"));
                house_ground.houseGroundAddress.SetAttribute(FRMO_houseGroundAddress.siacadastralNumber, data.GetDataObject("houseGroundAddress").GetString("cadastralNumber"));
                if (!data.GetDataObject("houseGroundAddress").IsNullOrEmpty("longitude"))
                {
                    // The input key "longitude" is stored in the attribute spelled sialongtitude.
                    // Both coordinates are read as decimals and skipped when empty, which keeps
                    // any earlier value.
                    house_ground.houseGroundAddress.SetAttribute(FRMO_houseGroundAddress.sialongtitude, data.GetDataObject("houseGroundAddress").GetDecimal("longitude"));
                }

                if (!data.GetDataObject("houseGroundAddress").IsNullOrEmpty("latitude"))
                {
                    house_ground.houseGroundAddress.SetAttribute(FRMO_houseGroundAddress.sialatitude, data.GetDataObject("houseGroundAddress").GetDecimal("latitude"));
                }
                // The nested address is created and filled only when no address is linked yet. If
                // a link already exists, Fill_Address is not called, so a second fill of the same
                // house ground keeps the earlier address data.
                if (!data.GetDataObject("houseGroundAddress").IsNullOrEmpty("address") && house_ground.houseGroundAddress.FrmoAddressLink == null)
                {
                    house_ground.houseGroundAddress.FrmoAddressLink = (FRMO_address)house_ground.houseGroundAddress.Apartment.GetInstance("AKUZ.FRMO_address", true);
                    house_ground.houseGroundAddress.FrmoAddressLink.FrmoHouseGroundAddress = house_ground.houseGroundAddress;
                    Fill_Address(data.GetDataObject("houseGroundAddress").GetDataObject("address"), house_ground.houseGroundAddress.FrmoAddressLink);
                }
            }
        }
        /// <summary>
        /// Fills a site's name, dates, attached-patient count, category and type, then appends one
        /// child row for each entry in "sitePersons" and "siteAddresses". Children are added
        /// without clearing existing ones, so filling the same site twice adds them again.
        /// </summary>
        public static void Fill_sites(DataObject data, FRMO_sites sites)
        {
            sites.SetAttribute(FRMO_sites.siasiteName, data.GetString("siteName"));

            if (!data.IsNullOrEmpty("beginDate"))
                sites.SetAttribute(FRMO_sites.siabeginDate, data.GetDateTime("beginDate"));

            if (!data.IsNullOrEmpty("patientAttached"))
                sites.SetAttribute(FRMO_sites.siapatientAttached, data.GetInt("patientAttached"));

            if (!data.IsNullOrEmpty("endDate"))
                sites.SetAttribute(FRMO_sites.siaendDate, data.GetDateTime("endDate"));

            // With two entries, the category is the sum of their codes; for example, codes 1 and 2
            // store 3. With one entry, or more than two, only the first code is stored. An empty
            // list leaves the category unset.
            if (data.GetList("category").Count != 0)
            {
                if (data.GetList("category").Count == 2)
                {
                    sites.SetAttribute(FRMO_sites.sichcategory, data.GetList("category")?[0].GetInt("code") + data.GetList("category")?[1].GetInt("code"));
                }
                else
                {
                    sites.SetAttribute(FRMO_sites.sichcategory, data.GetList("category")?[0].GetInt("code"));
                }
            }

            if (!data.IsNullOrEmpty("type"))
            {
                // The type is a nested object whose integer "code" is resolved against
                // EHR_RUS_FL82IUUTIB.
                var code = data.GetDataObject("type").GetInt("code");
                var typesPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_FL82IUUTIB", code);
                if (typesPKey != null)
                {
                    sites.type = EHR_RUS_FL82IUUTIB.GetInstance(typesPKey, null);
                }
            }

            if (data.GetList("sitePersons").Count > 0)
            {
                foreach (var person in data.GetList("sitePersons"))
                {
                    // Each person becomes a new FRMO_sitePerson child of this site, which
                    // Fill_sitePerson then fills.
                    var sitePerson = (FRMO_sitePerson)sites.FrmoSitePersons.AddNewChild();
                    Fill_sitePerson(person, sitePerson);
                }
            }

            if (data.GetList("siteAddresses").Count > 0)
            {
                foreach (var address in data.GetList("siteAddresses"))
                {
                    var siteAddress = (FRMO_siteAddress)sites.FrmoSiteAddresss.AddNewChild();
                    // The input key is "siteAddressId", but the attribute constant is spelled
                    // siasiteAdressId.
                    siteAddress.SetAttribute(FRMO_siteAddress.siasiteAdressId, address.GetString("siteAddressId"));
                    if (!address.IsNullOrEmpty("beginDate"))
                        siteAddress.SetAttribute(FRMO_siteAddress.siabeginDate, address.GetDateTime("beginDate"));

                    if (!address.IsNullOrEmpty("endDate"))
                        siteAddress.SetAttribute(FRMO_siteAddress.siaendDate, address.GetDateTime("endDate"));

                    if (!address.IsNullOrEmpty("address"))
                    { 
                        if (siteAddress.FrmoAddress == null)
                        {
                            // The address is created in the site address's Apartment and linked
                            // back to it, so that Fill_Address below fills an object already
                            // attached to this row.
                            siteAddress.FrmoAddress = (FRMO_address)siteAddress.Apartment.GetInstance("AKUZ.FRMO_address", true);
                            siteAddress.FrmoAddress.FrmoSiteAddress = siteAddress;
                        }
                        Fill_Address(address.GetDataObject("address"), siteAddress.FrmoAddress);
                    }
                }
            }
        }
        /// <summary>
        /// Copies one site person's id, dates, OIDs and name, then resolves the register-room
        /// reference.
        /// </summary>
        private static void Fill_sitePerson(DataObject data, FRMO_sitePerson sitePerson)
        {
            sitePerson.SetAttribute(FRMO_sitePerson.siasitePersonId, data.GetString("sitePersonId"));
            if (!data.IsNullOrEmpty("beginDate"))
                sitePerson.SetAttribute(FRMO_sitePerson.siabeginDate, data.GetDateTime("beginDate"));

            if (!data.IsNullOrEmpty("endDate"))
                sitePerson.SetAttribute(FRMO_sitePerson.siaendDate, data.GetDateTime("endDate"));
            sitePerson.SetAttribute(FRMO_sitePerson.siaregRoomSingleOid, data.GetString("regRoomSingleOid"));
            sitePerson.SetAttribute(FRMO_sitePerson.siapersonOid, data.GetString("personOid"));
            sitePerson.SetAttribute(FRMO_sitePerson.siapersonFio, data.GetString("personFio"));

            if (!data.IsNullOrEmpty("regRoomOid"))
            {
                // regRoomOid arrives as a string and is parsed with Convert.ToInt32 before the
                // lookup in EHR_RUS_MPD46; for example, "42" becomes 42. A non-numeric value
                // throws FormatException and one outside the int range throws OverflowException,
                // which stops the fill.
                var code = Convert.ToInt32(data.GetString("regRoomOid"));
                var regRoomOidPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_MPD46", code);
                if (regRoomOidPKey != null)
                {
                    sitePerson.regRoomOid = EHR_RUS_MPD46.GetInstance(regRoomOidPKey, null);
                }
            }
        }

        /// <summary>
        /// Resolves the organization's coded references from nested objects, each only when its key
        /// is present and non-empty. Every nested object here is looked up by its "id" field except
        /// orgType, which uses "code". Unmatched values leave the existing reference as it was.
        /// </summary>
        private static void Fill_parents_mo(DataObject data, FRMO_mo mo)
        {
            if (!data.IsNullOrEmpty("deleteReason"))
            {
                var id = data.GetDataObject("deleteReason").GetInt("id");
                var deleteReasonPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_37M9LEHRHK", id);
                if (deleteReasonPKey != null)
                {
                    mo.deleteReason = EHR_RUS_37M9LEHRHK.GetInstance(deleteReasonPKey, null);
                }
            }
            if (!data.IsNullOrEmpty("orgType"))
            {
                var code = data.GetDataObject("orgType").GetInt("code");
                var orgTypesPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_2DS619M9MJ", code);
                if (orgTypesPKey != null)
                {
                    mo.orgType = EHR_RUS_2DS619M9MJ.GetInstance(orgTypesPKey, null);
                }
            }

            if (!data.IsNullOrEmpty("moDeptId"))
            {
                var id = data.GetDataObject("moDeptId").GetInt("id");
                var moDeptIdPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_VDP606", id);
                if (moDeptIdPKey != null)
                {
                    mo.moDeptId = EHR_RUS_VDP606.GetInstance(moDeptIdPKey, null);
                }
            }
            
            if (!data.IsNullOrEmpty("okopfId"))
            {
                var id = data.GetDataObject("okopfId").GetInt("id");
                var okopfPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_KPF365", id);
                if (okopfPKey != null)
                {
                    mo.okopfId = EHR_RUS_KPF365.GetInstance(okopfPKey, null);
                }
            }
            

            if (!data.IsNullOrEmpty("moAgencyKindId"))
            {
                var id = data.GetDataObject("moAgencyKindId").GetInt("id");
                var moAgencyKindPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_C5BDGJ4C53", id);
                if (moAgencyKindPKey != null)
                {
                    mo.moAgencyKindId = EHR_RUS_C5BDGJ4C53.GetInstance(moAgencyKindPKey, null);
                }
            }

            if (!data.IsNullOrEmpty("moAgencyProfileId"))
            {
                var id = data.GetDataObject("moAgencyProfileId").GetInt("id");
                // The profile is resolved against EHR_RUS_C5BDGJ4C53, the same dictionary type
                // used for moAgencyKindId above, so both fields draw from one set of entries.
                var moAgencyKindPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_C5BDGJ4C53", id);
                if (moAgencyKindPKey != null)
                {
                    mo.moAgencyProfileId = EHR_RUS_C5BDGJ4C53.GetInstance(moAgencyKindPKey, null);
                }
            }

            if (!data.IsNullOrEmpty("moTerritoryId"))
            {
                var id = data.GetDataObject("moTerritoryId").GetInt("id");
                var moTerritoryPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_H9CCA7FSEC", id);
                if (moTerritoryPKey != null)
                {
                    mo.moTerritoryId = EHR_RUS_H9CCA7FSEC.GetInstance(moTerritoryPKey, null);
                }
            }

            if (!data.IsNullOrEmpty("moLevelId"))
            {
                var id = data.GetDataObject("moLevelId").GetInt("id");
                var moLevelPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_8NKNDEAB6M", id);
                if (moLevelPKey != null)
                {
                    mo.moLevelId = EHR_RUS_8NKNDEAB6M.GetInstance(moLevelPKey, null);
                }
            }

            if (!data.IsNullOrEmpty("regionId"))
            {
                var id = data.GetDataObject("regionId").GetInt("id");
                var regionPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_J5PHS5F9RA", id);
                if (regionPKey != null)
                {
                    mo.regionId = EHR_RUS_J5PHS5F9RA.GetInstance(regionPKey, null);
                }
            }

            if (!data.IsNullOrEmpty("eoOrganizationType"))
            {
                var id = data.GetDataObject("eoOrganizationType").GetInt("id");
                var eoOrganizationTypePKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_TL5JIEUH27", id);
                if (eoOrganizationTypePKey != null)
                {
                    mo.eoOrganizationType = EHR_RUS_TL5JIEUH27.GetInstance(eoOrganizationTypePKey, null);
                }
            }
        }

        /// <summary>
        /// Copies staff identifiers and dates, then appends one FRMO_staffDetail for each
        /// "staffDetails" entry, with its numeric figures and two coded posts.
        /// </summary>
        private static void Fill_staff(DataObject data, FRMO_mo_staff staff)
        {
            staff.SetAttribute(FRMO_mo_staff.siastaffId, data.GetString("staffId"));
            staff.SetAttribute(FRMO_mo_staff.siastaffNum, data.GetString("staffNum"));

            if (!data.IsNullOrEmpty("staffCreateDate"))
            {
                staff.SetAttribute(FRMO_mo_staff.siastaffCreateDate, data.GetDateTime("staffCreateDate"));
            }

            if (!data.IsNullOrEmpty("beginDate"))
            {
                staff.SetAttribute(FRMO_mo_staff.siabeginDate, data.GetDateTime("beginDate"));
            }

            if (!data.IsNullOrEmpty("endDate"))
            {
                staff.SetAttribute(FRMO_mo_staff.siaendDate, data.GetDateTime("endDate"));
            }

            if (data.GetList("staffDetails").Count > 0)
            {
                foreach (var staffDetail in data.GetList("staffDetails"))
                {
                    // Details are appended rather than matched to existing rows, so refilling the
                    // same staff object adds them again.
                    var details = (FRMO_staffDetail)staff.FrmoStaffDetails.AddNewChild();
                    details.SetAttribute(FRMO_staffDetail.sianrPmuDepartId, staffDetail.GetString("nrPmuDepartId"));
                    details.SetAttribute(FRMO_staffDetail.siadepartName, staffDetail.GetString("departName"));
                    details.SetAttribute(FRMO_staffDetail.sianrPmuDepartHospitalSubdivisionId, staffDetail.GetString("nrPmuDepartHospitalSubdivisionId"));
                    details.SetAttribute(FRMO_staffDetail.siahospitalName, staffDetail.GetString("hospitalName"));

                    // flCount is read as an integer, while the age and rate figures below are
                    // decimals. Each is written only when present, so a missing figure stays unset
                    // instead of becoming zero.
                    if (!staffDetail.IsNullOrEmpty("flCount"))
                    {
                        details.SetAttribute(FRMO_staffDetail.siaflCount, staffDetail.GetInt("flCount"));
                    }

                    if (!staffDetail.IsNullOrEmpty("averageAge"))
                    {
                        details.SetAttribute(FRMO_staffDetail.siaaverageAge, staffDetail.GetDecimal("averageAge"));
                    }

                    if (!staffDetail.IsNullOrEmpty("rate"))
                    {
                        details.SetAttribute(FRMO_staffDetail.siarate, staffDetail.GetDecimal("rate"));
                    }

                    if (!staffDetail.IsNullOrEmpty("busyRate"))
                    {
                        details.SetAttribute(FRMO_staffDetail.siabusyRate, staffDetail.GetDecimal("busyRate"));
                    }

                    if (!staffDetail.IsNullOrEmpty("busyRateMain"))
                    {
                        // The input key "busyRateMain" is stored in the totalRate attribute.
                        details.SetAttribute(FRMO_staffDetail.siatotalRate, staffDetail.GetDecimal("busyRateMain"));
                    }

                    if (!staffDetail.IsNullOrEmpty("externalRate"))
                    {
                        details.SetAttribute(FRMO_staffDetail.siaexternalRate, staffDetail.GetDecimal("externalRate"));
                    }

                    if (!staffDetail.IsNullOrEmpty("vacancy"))
                    {
                        details.SetAttribute(FRMO_staffDetail.siavacancy, staffDetail.GetDecimal("vacancy"));
                    }

                    details.SetAttribute(FRMO_staffDetail.siastaffNote, staffDetail.GetString("staffNote"));

                    if (!staffDetail.IsNullOrEmpty("postFedCode"))
                    {
                        // postFedCode and post are nested objects resolved by their "code" against
                        // two different dictionaries, EHR_RUS_LE9DN2D3AE and EHR_RUS_UK23AMLFL7.
                        var code = staffDetail.GetDataObject("postFedCode").GetInt("code");
                        var postFedCodePKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_LE9DN2D3AE", code);
                        if (postFedCodePKey != null)
                        {
                            details.postFedCode = EHR_RUS_LE9DN2D3AE.GetInstance(postFedCodePKey, null);
                        }
                    }

                    if (!staffDetail.IsNullOrEmpty("post"))
                    {
                        var code = staffDetail.GetDataObject("post").GetInt("code");
                        var postPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_UK23AMLFL7", code);
                        if (postPKey != null)
                        {
                            details.post = EHR_RUS_UK23AMLFL7.GetInstance(postPKey, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills a telemedicine record's identifiers, cabinet, schedule flag, security flag,
        /// department link, subdivision and building list.
        /// </summary>
        public static void Fill_telemedicine(DataObject data, FRMO_telemedicine telemedicine)
        {
            telemedicine.SetAttribute(FRMO_telemedicine.siatelemedicineId, data.GetString("telemedicineId"));
            telemedicine.SetAttribute(FRMO_telemedicine.sianame, data.GetString("name"));

            if (!data.IsNullOrEmpty("cabinet"))
            {
                telemedicine.SetAttribute(FRMO_telemedicine.siacabinet_code, data.GetDataObject("cabinet").GetString("code"));
                telemedicine.SetAttribute(FRMO_telemedicine.siacabinet_name, data.GetDataObject("cabinet").GetString("name"));
            }

            // The schedule becomes a numeric flag. Only an exact, case-sensitive match with the
            // literal sets 0; any other text, including an empty value, sets 1. schedule.Value is
            // written directly rather than through SetAttribute.
            if (data.GetString("schedule") == "круглосуточный")
                telemedicine.schedule.Value = 0;
            else
                telemedicine.schedule.Value = 1;

            // isSecure is written on every call from GetBool, whether or not the key is present.
            telemedicine.SetAttribute(FRMO_telemedicine.siaisSecure, data.GetBool("isSecure"));

            if (!data.IsNullOrEmpty("depart"))
            {
                // Registers a fetch path from the telemedicine record through its FrmoMo to each
                // department's OID. Fetch then loads it, so the loop below can compare OIDs.
                telemedicine.FetchAttributes.Add(new Path(FRMO_telemedicine.sipFrmoMo, FRMO_mo.sicFrmoMoDeparts, FRMO_mo_depart.siaOID));
                telemedicine.Fetch(false);
                foreach (FRMO_mo_depart department in telemedicine.FrmoMo.FrmoMoDeparts)
                {
                    // Linear search: the first department whose OID string equals the input depart
                    // "code" becomes FrmoMoDepart, and the loop stops. With no match, the link is
                    // left as before.
                    if (department.OID.Value == data.GetDataObject("depart").GetString("code"))
                    {
                        telemedicine.FrmoMoDepart = department;
                        break;
                    }
                }
            }

            if (!data.IsNullOrEmpty("subdivision"))
            {
                telemedicine.SetAttribute(FRMO_telemedicine.siasubdivision_code, data.GetDataObject("subdivision").GetString("code"));
                telemedicine.SetAttribute(FRMO_telemedicine.siasubdivision_name, data.GetDataObject("subdivision").GetString("name"));
            }
            // Each building is appended as a new FRMO_buildings child holding only its id and
            // name; existing building rows are not cleared.
            if (data.GetList("buildings").Count > 0)
            {
                foreach (var building in data.GetList("buildings"))
                {
                    var telemedicineBuilding = (FRMO_buildings)telemedicine.FrmoBuildingss.AddNewChild();
                    telemedicineBuilding.SetAttribute(FRMO_buildings.siabuildingId, building.GetString("buildingId"));
                    telemedicineBuilding.SetAttribute(FRMO_buildings.siabuildingName, building.GetString("buildingName"));
                }
            }
        }

        /// <summary>
        /// Fills a licence's flags, series, number and dates, stores the activity and status ids as
        /// raw values, resolves the licenser, and builds the linked licence application with its
        /// objects and services.
        /// </summary>
        public static void Fill_licenses(DataObject data, FRMO_licenses licenses)
        {

            // isNotification and the three string fields are written unconditionally, unlike the
            // dates below, which are written only when present.
            licenses.SetAttribute(FRMO_licenses.siaisNotification, data.GetBool("isNotification"));
            licenses.SetAttribute(FRMO_licenses.sialicenseSeries, data.GetString("licenseSeries"));
            licenses.SetAttribute(FRMO_licenses.sialicenseNumber, data.GetString("licenseNumber"));

            if (!data.IsNullOrEmpty("licenseDate"))
                licenses.SetAttribute(FRMO_licenses.sialicenseDate, data.GetDateTime("licenseDate"));

            if (!data.IsNullOrEmpty("licenseBeginDate"))
                licenses.SetAttribute(FRMO_licenses.sialicenseBeginDate, data.GetDateTime("licenseBeginDate"));

            if (!data.IsNullOrEmpty("licenseEndDate"))
                licenses.SetAttribute(FRMO_licenses.sialicenseEnd, data.GetDateTime("licenseEndDate"));

            if (!data.IsNullOrEmpty("activityId"))
            {
                // activityId and statusId are stored as plain integers taken from the nested "id",
                // without a dictionary lookup.
                licenses.SetAttribute(FRMO_licenses.sichactivityId, data.GetDataObject("activityId").GetInt("id"));
            }
            if (!data.IsNullOrEmpty("statusId"))
            {
                licenses.SetAttribute(FRMO_licenses.sichstatusId, data.GetDataObject("statusId").GetInt("id"));
            }

            // The extra Count check skips a licenserId object that is present but has no entries,
            // so an empty object triggers no lookup.
            if (!data.IsNullOrEmpty("licenserId") && data.GetDataObject("licenserId").Count != 0)
            {
                var id = data.GetDataObject("licenserId").GetInt("id");
                var licenserIdPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_P86132A3D0", id);

                if (licenserIdPKey != null)
                {
                    licenses.licenserId = EHR_RUS_P86132A3D0.GetInstance(licenserIdPKey, null);
                }
            }

            // The application is created and filled only when the licence has none; an existing
            // application is neither replaced nor updated from this input. When the input lacks
            // "nrPmuLicApplication", an empty application is still created and linked.
            if (licenses.FrmoNrPmuLicApplication == null)
            {
                licenses.FrmoNrPmuLicApplication = (FRMO_nrPmuLicApplication)licenses.Apartment.GetInstance("AKUZ.FRMO_nrPmuLicApplication", true);
                licenses.FrmoNrPmuLicApplication.FrmoLicenses = licenses;

                if (!data.IsNullOrEmpty("nrPmuLicApplication"))
                {
                    var nrPmuLicApplication = data.GetDataObject("nrPmuLicApplication");
                    // appNumber and status are copied as strings unconditionally; appDate is
                    // copied only when present.
                    licenses.FrmoNrPmuLicApplication.SetAttribute(FRMO_nrPmuLicApplication.siaappNumber, nrPmuLicApplication.GetString("appNumber"));
                    
                    if (!nrPmuLicApplication.IsNullOrEmpty("appDate"))
                        licenses.FrmoNrPmuLicApplication.SetAttribute(FRMO_nrPmuLicApplication.siaappDate, nrPmuLicApplication.GetDateTime("appDate"));

                    licenses.FrmoNrPmuLicApplication.SetAttribute(FRMO_nrPmuLicApplication.siastatus, nrPmuLicApplication.GetString("status"));

                    if (data.GetDataObject("nrPmuLicApplication").GetList("nrPmuLicAppobj").Count > 0)
                    {
                        // Each "nrPmuLicAppobj" entry becomes a new child of the application, with
                        // an optional coded type, an address, a status and a nested list of
                        // services.
                        foreach (DataObject nrPmuLicAppObj in data.GetDataObject("nrPmuLicApplication").GetList("nrPmuLicAppobj"))
                        {
                            FRMO_nrPmuLicAppobj newNrPmuLicAppObj = (FRMO_nrPmuLicAppobj)licenses.FrmoNrPmuLicApplication.FrmoNrPmuLicAppobjs.AddNewChild();
                            if (!nrPmuLicAppObj.IsNullOrEmpty("typeId"))
                            {
                                var id = nrPmuLicAppObj.GetDataObject("typeId").GetInt("id");
                                var typeIdPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_UEKJAC2II7", id);
                                if (typeIdPKey != null)
                                {
                                    newNrPmuLicAppObj.nrPmuLicAppobj = EHR_RUS_UEKJAC2II7.GetInstance(typeIdPKey, null);
                                }
                            }

                            if (!nrPmuLicAppObj.IsNullOrEmpty("address"))
                            {
                                // A fresh FRMO_address is created for each object with a non-empty
                                // address, linked back to that object, and then filled by
                                // Fill_Address.
                                newNrPmuLicAppObj.FrmoAddress = (FRMO_address)newNrPmuLicAppObj.Apartment.GetInstance("AKUZ.FRMO_address", true);
                                newNrPmuLicAppObj.FrmoAddress.FrmoNrPmuLicAppobj = newNrPmuLicAppObj;
                                Fill_Address(nrPmuLicAppObj.GetDataObject("address"), newNrPmuLicAppObj.FrmoAddress);

                            }

                            newNrPmuLicAppObj.SetAttribute(FRMO_nrPmuLicAppobj.siastatus, nrPmuLicAppObj.GetString("status"));

                            if (nrPmuLicAppObj.GetList("nrPmuLicAppobjService").Count > 0)
                            {
                                foreach (DataObject nrPmuLicAppObjService in nrPmuLicAppObj.GetList("nrPmuLicAppobjService"))
                                {
                                    var newNrPmuLicAppObjService = (FRMO_nrPmuLicAppobjService)newNrPmuLicAppObj.FrmoNrPmuLicAppobjServices.AddNewChild();

                                    // Services are plain list entries resolved by their "id"
                                    // against EHR_RUS_B3VF35HG9R, the same dictionary that
                                    // Fill_services queries by "code". An unmatched id leaves the
                                    // new service row without a reference.
                                    var id = nrPmuLicAppObjService.GetInt("id");
                                    var licAppObjPKey = GetBaseObjectPrimaryKeyById("EHR.EHR_RUS_B3VF35HG9R", id);
                                    if (licAppObjPKey != null)
                                    {
                                        newNrPmuLicAppObjService.nrPmuLicAppobjService = EHR_RUS_B3VF35HG9R.GetInstance(licAppObjPKey, null);
                                    }
                                }
                            }
                        }

                    }

                }
            }
        }
        #endregion Fill Frmo entities
    }
    #endregion FRMO
}
