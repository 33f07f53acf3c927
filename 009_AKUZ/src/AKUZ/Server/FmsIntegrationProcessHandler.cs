/*
 * Builds XML import files from a batch of cases. Prepare answers the process named
 * GetXMLForFMSImport in three steps: it tells the export object which nested attributes to load,
 * fetches it, and writes each loaded case as its own XML string. Migration cases and RF cases get
 * different root elements and element sets. Each case also gets a file name made of a type prefix
 * and the case number or ID. The three private helpers write shared fragments (address, identity
 * document, person with document) at the writer's current position, so the caller opens the
 * enclosing element first and closes it afterwards. Results return through processOutput as two
 * parallel lists, or as the caught exception if any step fails.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Text;
using VCLib.Common;
using VCLib.Entities;
using System.Xml;

namespace AKUZ.Server
{
    /// <summary>
    /// Adds one process to BaseHandler. The class has no fields, so everything a call builds
    /// (paths, writers, lists) lives in locals of Prepare and nothing carries over from one call to
    /// the next.
    /// </summary>
    public class FmsIntegrationProcessHandler : BaseHandler
    {
        /// <summary>
        /// Starts from the keys the base handler already returns and appends one, so the base
        /// processes stay registered. The new key pairs the process name that Prepare tests for
        /// with the type name of the object that Prepare casts process.Object to.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("GetXMLForFMSImport", "AKUZ.FMS_CASES_EXPORT"));
            return keys;
        }

        /// <summary>
        /// Does work only when process.Name equals GetXMLForFMSImport; any other name falls through
        /// and this override leaves processOutput untouched. On success it sets result to the list
        /// of XML strings and xmlNames to the matching file names. On failure it sets result to the
        /// exception and does not set xmlNames.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GetXMLForFMSImport")
            {
                // The fetch, every case and every helper call run inside this one try. So one bad
                // case, such as an address that FillAddress rejects, ends the whole batch instead
                // of skipping just that case.
                try
                {
                    // The direct cast expects the object registered for this process key. An
                    // object of another type raises InvalidCastException here, and the catch below
                    // stores it as the result.
                    FMS_CASES_EXPORT casesExport = (FMS_CASES_EXPORT)process.Object;


                    // Each Path is a chain of relation steps that starts at the export's case
                    // collection and ends at one attribute to load; the finished collection is
                    // handed to the fetch below. These first paths go through FMS_BASE_CASE only,
                    // so they name members shared by both case kinds, such as supplier, employee,
                    // dates, number, request ID and comments.
                    PathsCollection attributes = new PathsCollection();
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaSupplierID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaEmployeeID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaCreationDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaNumber));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaStayDateFrom));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaStayDateTo));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaRequestID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.siaComments));

                    // Subdivision of the case. The writer emits only its ID, inside a type/element
                    // pair, but the name and organ type are loaded as well.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipSubdivision));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipSubdivision, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipSubdivision, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipSubdivision, FMS_OFFICIAL_ORGAN.sichOrganType));

                    // The case subject's person data and identity document, in the shape
                    // FillPersonDataDocument reads: the entered flag, names with their Latin
                    // forms, person ID, sex, citizenship and birth place. The same group appears
                    // again further down for the housing provider and for the legal
                    // representative, each behind its own chain of steps.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.siaIsPersonEntered));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaBirthDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFatherName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFatherNameLat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFirstName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFirstNameLat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaLastName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaPersonID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaLastNameLat));
                    // Sex is loaded with its code, name and short name. FillPersonDataDocument
                    // writes the short name as the gender element and the full name as its value;
                    // the code is loaded but not written.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaCode));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaShortName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaCode));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaName));
                    // Birth place follows the city to its country, region and rajon, plus the
                    // district. FillPersonDataDocument turns these into country, place, place2 and
                    // place3.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));

                    // The subject's identity document, with the fields FillDocument writes:
                    // free-text authority, issue date, number, series, validity dates, status,
                    // type and the structured authority organ with its ID.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaFreeAuthorityOrganString));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaIssueDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaNumber));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaSeries));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaValidFrom));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaValidTo));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentStatus, FMS_DOCUMENT_STATUS.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentStatus, FMS_DOCUMENT_STATUS.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentType, FMS_DOCUMENT_TYPE.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentType, FMS_DOCUMENT_TYPE.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, FMS_BASE_CASE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.sichOrganType));

                    // From here on, paths pass through a StepAs step naming FMS_MIGRATION_CASE
                    // before they use its members, such as notification date, notification number
                    // and first-arrival flag. The paths do not reach these members through
                    // FMS_BASE_CASE.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.siaNotificationReceiveDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.siaNotificationNumber));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.siaIsFirstArrival));
                    // Stay place address. The chain through city to region, country and rajon,
                    // plus district, street, block, house and flat, covers the parts FillAddress
                    // joins into its address string and housing elements. The same address group
                    // recurs for every address below.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.siaBlock));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.siaHouse));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStayPlaceAddress, PATIENT_ADDRESS.siaFlat));
                    // Tax authority. Only its ID is written later, as the ns4:sono reference, but
                    // name and organ type are loaded too.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipTaxAuthority, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipTaxAuthority, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipTaxAuthority, FMS_OFFICIAL_ORGAN.sichOrganType));
                    // Notice source, state program member and visit purpose are each loaded with
                    // ID and name. Each is later written as a type/element reference that carries
                    // only the ID.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipNoticeFrom, FMS_NOTIFICATION_SOURCE.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipNoticeFrom, FMS_NOTIFICATION_SOURCE.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStateProgramMember, FMS_STATE_PROGRAM_MEMBER.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipStateProgramMember, FMS_STATE_PROGRAM_MEMBER.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipVisitPurpose, FMS_VISIT_PURPOSE.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipVisitPurpose, FMS_VISIT_PURPOSE.siaID));
                    // Housing provider: phone, the organization with its INN, name and address, a
                    // separate provider address, and a full person-data-document group. The writer
                    // emits the organization, the person data and the contact address only when an
                    // organization is present.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.siaPhone));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.siaInn));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.siaBlock));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.siaHouse));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.siaFlat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.siaBlock));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.siaHouse));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipAddress, PATIENT_ADDRESS.siaFlat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.siaIsPersonEntered));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaBirthDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFatherName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFatherNameLat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFirstName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFirstNameLat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaLastName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaLastNameLat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaPersonID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaCode));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaShortName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaCode));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaFreeAuthorityOrganString));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaIssueDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaNumber));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaSeries));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaValidFrom));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaValidTo));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentStatus, FMS_DOCUMENT_STATUS.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentStatus, FMS_DOCUMENT_STATUS.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentType, FMS_DOCUMENT_TYPE.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentType, FMS_DOCUMENT_TYPE.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipHousingProvider, FMS_HOUSING_PROVIDER.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.sichOrganType));
                    // Profession and migration card. The card includes series, number, stay dates,
                    // entrance and departure dates, both checkpoints and the visit purpose, which
                    // match the ns9:migrationCard elements written below.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipProfession, FMS_PROFESSION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipProfession, FMS_PROFESSION.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.siaSeries));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.siaNumber));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.siaStayDateFrom));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.siaStayDateTo));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.siaEntranceDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.siaDepartureDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.sipDepartureCheckpoint, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.sipDepartureCheckpoint, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.sipDepartureCheckpoint, FMS_OFFICIAL_ORGAN.sichOrganType));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.sipEntranceCheckpoint, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.sipEntranceCheckpoint, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.sipEntranceCheckpoint, FMS_OFFICIAL_ORGAN.sichOrganType));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.sipVisitPurpose, FMS_VISIT_PURPOSE.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipMigrationCard, FMS_MIGRATION_CARD.sipVisitPurpose, FMS_VISIT_PURPOSE.siaName));
                    // Legal representative: comments plus a person-data-document group. The writer
                    // fills ns4:representative from these when a representative exists.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.siaComments));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.siaIsPersonEntered));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaBirthDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFatherName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFatherNameLat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFirstName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaFirstNameLat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaLastName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaLastNameLat));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.siaPersonID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaCode));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipSex, ENUMS.siaShortName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaCode));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipCitizenship, COUNTRY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonData, FMS_PERSON_DATA.sipBirthPlace, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaFreeAuthorityOrganString));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaIssueDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaNumber));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaSeries));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaValidFrom));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.siaValidTo));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentStatus, FMS_DOCUMENT_STATUS.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentStatus, FMS_DOCUMENT_STATUS.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentType, FMS_DOCUMENT_TYPE.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipDocumentType, FMS_DOCUMENT_TYPE.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipLegalRepresentative, FMS_LEGAL_REPRESENTATIVE.sipPersonDataDocument, FMS_PERSON_DATA_DOCUMENT.sipPersonDocument, FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.sichOrganType));
                    // Arrival origin as a country or a region. The writer emits the names of both,
                    // not the alpha-3 code or the OKATO value, which are loaded alongside.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipArrivalFromCountry, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipArrivalFromCountry, COUNTRY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipArrivalFromRFRegion, REGION.siaOkato));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipArrivalFromRFRegion, REGION.siaName));
                    // The confirming document is reached three ways: through a StepAs to
                    // FMS_DOCUMENT for the common fields FillDocument needs, directly for the
                    // FMS_CONFIRMING_DOCUMENT members, and through StepAs to FMS_VISA or
                    // FMS_LIVING_DOCUMENT for each kind's own fields.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.siaFreeAuthorityOrganString));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.siaIssueDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.siaNumber));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.siaSeries));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.siaValidFrom));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.siaValidTo));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.sipDocumentStatus, FMS_DOCUMENT_STATUS.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.sipDocumentStatus, FMS_DOCUMENT_STATUS.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.sipDocumentType, FMS_DOCUMENT_TYPE.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.sipDocumentType, FMS_DOCUMENT_TYPE.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_DOCUMENT"), FMS_DOCUMENT.sipAuthorityOrgan, FMS_OFFICIAL_ORGAN.sichOrganType));
                    // The entered flag and the document-type value. The writer switches on this
                    // value to pick the visa, permanent permit or temporary permit element.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, FMS_CONFIRMING_DOCUMENT.siaIsEntered));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, FMS_CONFIRMING_DOCUMENT.sichConfirmingDocumentType));
                    // Visa-only members: stay duration, ID, invitation number, and the category,
                    // multiplicity and visit-purpose references.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.siaStayDuration));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.siaInvitationNumber));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sipVisaCategory, FMS_VISA_CATEGORY.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sipVisaCategory, FMS_VISA_CATEGORY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sipVisaMultiplicity, FMS_VISA_MULTIPLICITY.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sipVisaMultiplicity, FMS_VISA_MULTIPLICITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sipVisaVisitPurpose, FMS_VISA_VISIT_PURPOSE.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sipVisaVisitPurpose, FMS_VISA_VISIT_PURPOSE.siaName));
                    // Each prolongation in the visa's collection, with decision date, extension
                    // bounds and the deciding subdivision. The writer emits one ns3:prolongation
                    // for each entry.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sicVisaProlongations, FMS_VISA_PROLONGATION.siaDecisionDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sicVisaProlongations, FMS_VISA_PROLONGATION.siaExtendedFrom));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sicVisaProlongations, FMS_VISA_PROLONGATION.siaExtendedTo));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sicVisaProlongations, FMS_VISA_PROLONGATION.sipSubdivision, FMS_OFFICIAL_ORGAN.siaID));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sicVisaProlongations, FMS_VISA_PROLONGATION.sipSubdivision, FMS_OFFICIAL_ORGAN.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_VISA"), FMS_VISA.sicVisaProlongations, FMS_VISA_PROLONGATION.sipSubdivision, FMS_OFFICIAL_ORGAN.sichOrganType));
                    // Decision date and number for a living document, written inside the permanent
                    // or temporary permit element.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_LIVING_DOCUMENT"), FMS_LIVING_DOCUMENT.siaDecisionDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_MIGRATION_CASE"), FMS_MIGRATION_CASE.sipConfirmingDocument, new StepAs("AKUZ.FMS_LIVING_DOCUMENT"), FMS_LIVING_DOCUMENT.siaDecisionNumber));

                    // Paths for FMS_RF_CASE, again through a StepAs step: registration date and
                    // the hotel organization with INN, name and full address.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.siaRegistrationDate));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.siaInn));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.siaBlock));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.siaHouse));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipHotelOrganization, FMS_ORGANIZATION.sipAddress, PATIENT_ADDRESS.siaFlat));

                    // Living address of an RF case. It has the same address group as the others
                    // and is written under form5:livingAddress.
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaAlpha3));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.siaBlock));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.siaHouse));
                    attributes.Add(new Path(FMS_CASES_EXPORT.sicCases, new StepAs("AKUZ.FMS_RF_CASE"), FMS_RF_CASE.sipLivingAddress, PATIENT_ADDRESS.siaFlat));

                    // The paths are added to FetchAttributes before Fetch is called, so this fetch
                    // can use them.
                    casesExport.FetchAttributes.Add(attributes);
                    // Cases is read only after this call.
                    casesExport.Fetch(false, true);

                    // Two parallel lists. For each case, its XML text and its file name are added
                    // at the same index, in the order Cases yields the cases.
                    List<string> xmlStrings = new List<string>();
                    List<string> xmlNames = new List<string>();

                    // Each case gets its own StringBuilder, name and XmlWriter, so no output
                    // carries over from one case to the next. The foreach casts each element to
                    // FMS_BASE_CASE, and the branches below test the concrete subtype.
                    foreach (FMS_BASE_CASE item in casesExport.Cases)
                    {
                        StringBuilder sb = new StringBuilder();
                        string fileName = string.Empty;
                        // Settings are rebuilt for each case. Output is indented. Because the
                        // writer targets a StringBuilder, the result is a .NET string; the UTF8
                        // setting does not turn it into bytes, and whoever saves the string
                        // decides the file's real encoding.
                        var settings = new XmlWriterSettings();
                        settings.Indent = true;
                        settings.Encoding = Encoding.UTF8;

                        // Disposing the writer at the end of this block flushes everything it
                        // buffered into sb. That is why sb is read only after the block closes.
                        using (XmlWriter xw = XmlWriter.Create(sb, settings))
                        {
                            // Migration case: the file prefix is MigCase_ and the root is
                            // ns9:case. Elements follow in a fixed order: common case data,
                            // notification, stay, people, residence document, lookups, host, card
                            // and profession.
                            if (item is FMS_MIGRATION_CASE)
                            {
                                fileName += "MigCase_";
                                FMS_MIGRATION_CASE migCase = item as FMS_MIGRATION_CASE;

                                // The declaration is written by hand as a processing instruction
                                // named xml, so its version, encoding and standalone values are
                                // exactly this literal text.
                                xw.WriteProcessingInstruction("xml", "version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"");
                                // The root element is bound to prefix ns9 by this call. The xmlns
                                // attributes after it bind the default namespace and ns2 through
                                // ns12 on the root. Later calls that pass a prefix with a null
                                // namespace resolve that prefix through these bindings, so the
                                // bindings have to be written before any child element.
                                xw.WriteStartElement("ns9", "case", "http://umms.fms.gov.ru/replication/migration/staying");
                                // A bare xmlns attribute sets the default namespace. Unprefixed
                                // children such as uid, requestId, number, dateFrom and
                                // type/element fall into it.
                                xw.WriteAttributeString("xmlns", "http://umms.fms.gov.ru/replication/core");
                                xw.WriteAttributeString("xmlns", "ns2", null, "http://umms.fms.gov.ru/replication/core/correction");
                                xw.WriteAttributeString("xmlns", "ns3", null, "http://umms.fms.gov.ru/replication/foreign-citizen-core");
                                xw.WriteAttributeString("xmlns", "ns4", null, "http://umms.fms.gov.ru/replication/migration");
                                xw.WriteAttributeString("xmlns", "ns5", null, "http://umms.fms.gov.ru/replication/hotel");
                                xw.WriteAttributeString("xmlns", "ns6", null, "http://umms.fms.gov.ru/replication/migration/staying/case-edit");
                                xw.WriteAttributeString("xmlns", "ns7", null, "http://umms.fms.gov.ru/replication/hotel/form5");
                                xw.WriteAttributeString("xmlns", "ns8", null, "http://umms.fms.gov.ru/replication/migration/staying/unreg");
                                xw.WriteAttributeString("xmlns", "ns10", null, "http://umms.fms.gov.ru/replication/invitation-application");
                                xw.WriteAttributeString("xmlns", "ns11", null, "http://umms.fms.gov.ru/replication/payment");
                                xw.WriteAttributeString("xmlns", "ns12", null, "http://umms.fms.gov.ru/hotel/hotel-response");
                                xw.WriteAttributeString("schemaVersion", "1.0");

                                // The case ID is always the uid. Among the fields below, only
                                // those tested with IsNull or compared with null are optional in
                                // the output. SupplierID, EmployeeID, CreationDate, the
                                // subdivision ID and similar values are read through .Value with
                                // no check.
                                xw.WriteElementString("uid", migCase.FmsBaseCaseID.Value.ToString());

                                if (!migCase.RequestID.IsNull)
                                {
                                    xw.WriteElementString("requestId", migCase.RequestID.Value);
                                }

                                xw.WriteElementString("supplierInfo", migCase.SupplierID.Value);

                                // Reference values use a small pair: a fixed type word and the
                                // referenced row's ID as element. The same pattern repeats below
                                // for sono, noticeFrom, stateProgramMember, entrancePurpose,
                                // checkpoints and profession.
                                xw.WriteStartElement("subdivision");
                                xw.WriteElementString("type", "officialOrgan");
                                xw.WriteElementString("element", migCase.Subdivision.ID.Value.ToString());
                                xw.WriteEndElement(); //subdivision

                                xw.WriteStartElement("employee");
                                xw.WriteElementString("ummsId", migCase.EmployeeID.Value);
                                xw.WriteEndElement(); //employee

                                // Format s gives the sortable pattern yyyy-MM-ddTHH:mm:ss with no
                                // zone offset. The case's other dates use the date-only
                                // yyyy-MM-dd.
                                xw.WriteElementString("date", migCase.CreationDate.Value.ToString("s"));

                                // The number serves both as an element and as the file-name
                                // suffix; without it, the case ID is used instead. For example,
                                // number 123 gives MigCase_123, and a case with no number and ID
                                // 45 gives MigCase_45. The extension is added after the writer
                                // closes.
                                if (!migCase.Number.IsNull)
                                {
                                    xw.WriteElementString("number", migCase.Number.Value);
                                    fileName += migCase.Number.Value;
                                }
                                else
                                {
                                    fileName += migCase.FmsBaseCaseID.Value.ToString();
                                }

                                if (!migCase.Comments.IsNull)
                                {
                                    xw.WriteElementString("comments", migCase.Comments.Value);
                                }

                                // The ns4 prefix resolves through the binding on the root. The
                                // notification date is written unconditionally as a date only.
                                xw.WriteElementString("ns4", "notificationReceived", null, migCase.NotificationReceiveDate.Value.ToString("yyyy-MM-dd"));

                                // The stay period always has dateFrom; dateTo is added only when
                                // StayDateTo is set. The two children are unprefixed, so they fall
                                // into the default namespace.
                                xw.WriteStartElement("ns4", "stayPeriod", null);
                                xw.WriteElementString("dateFrom", migCase.StayDateFrom.Value.ToString("yyyy-MM-dd"));
                                if (!migCase.StayDateTo.IsNull)
                                {
                                    xw.WriteElementString("dateTo", migCase.StayDateTo.Value.ToString("yyyy-MM-dd"));
                                }
                                xw.WriteEndElement(); //ns4:stayPeriod

                                // Writes ns4:personDataDocument for the case subject. The prefix
                                // applies only to that wrapper; the person and document elements
                                // inside it are unprefixed.
                                FillPersonDataDocument(migCase.PersonDataDocument, xw, "ns4");

                                // stayPlace wraps one address element. Inside it FillAddress
                                // writes either russianAddress or foreignAddress, or it throws
                                // when the city or its country is missing, which ends the whole
                                // batch through the catch.
                                xw.WriteStartElement("ns4", "stayPlace", null);
                                xw.WriteStartElement("address");

                                FillAddress(migCase.StayPlaceAddress, xw);

                                xw.WriteEndElement(); //address
                                xw.WriteEndElement(); //ns4:stayPlace

                                // A representative element is written only when a legal
                                // representative exists. It holds the representative's person data
                                // under ns4 and, if present, that person's comments.
                                if (migCase.LegalRepresentative != null)
                                {
                                    xw.WriteStartElement("ns4", "representative", null);

                                    FillPersonDataDocument(migCase.LegalRepresentative.PersonDataDocument, xw, "ns4");

                                    if (!migCase.LegalRepresentative.Comments.IsNull)
                                    {
                                        xw.WriteElementString("ns4", "comments", null, migCase.LegalRepresentative.Comments.Value);
                                    }

                                    xw.WriteEndElement(); //representative
                                }

                                // arrivalFromPlace is opened when at least one origin is known, so
                                // it never appears empty. Inside it, country and region are each
                                // written only when set, and both carry names, not codes.
                                if (migCase.ArrivalFromCountry != null || migCase.ArrivalFromRFRegion != null)
                                {
                                    xw.WriteStartElement("ns4", "arrivalFromPlace", null);

                                    if (migCase.ArrivalFromCountry != null)
                                    {
                                        xw.WriteElementString("ns4", "country", null, migCase.ArrivalFromCountry.Name.Value);
                                    }

                                    if (migCase.ArrivalFromRFRegion != null)
                                    {
                                        xw.WriteElementString("ns4", "region", null, migCase.ArrivalFromRFRegion.Name.Value);
                                    }

                                    xw.WriteEndElement(); //arrivalFromPlace
                                }

                                // ConfirmingDocumentType picks the child element: 0 writes
                                // ns4:visa, 1 writes ns4:permResidencePermit, and 2 writes
                                // ns4:tempResidencePermit. Any other value leaves docResidence
                                // with only the entered flag.
                                if (migCase.ConfirmingDocument != null)
                                {
                                    xw.WriteStartElement("ns4", "docResidence", null);

                                    if (migCase.ConfirmingDocument.ConfirmingDocumentType.Value == 0)
                                    {
                                        // The type value decides which subclass the document is
                                        // read as; the visa-only members below are reached through
                                        // this cast.
                                        FMS_VISA visa = migCase.ConfirmingDocument as FMS_VISA;

                                        xw.WriteStartElement("ns4", "visa", null);

                                        // FillDocument writes the common document elements first,
                                        // unprefixed. The ns3 visa elements follow in a fixed
                                        // order: category, duration, multiplicity, identifier,
                                        // invitation number, visit purpose and prolongations.
                                        FillDocument(visa, xw);

                                        xw.WriteStartElement("ns3", "category", null);
                                        xw.WriteElementString("type", "VisaCategory");
                                        xw.WriteElementString("element", visa.VisaCategory.ID.Value.ToString());
                                        xw.WriteEndElement(); //category

                                        // Stay duration is optional and is written through
                                        // ToString of its value.
                                        if (!visa.StayDuration.IsNull)
                                        {
                                            xw.WriteElementString("ns3", "stayDuration", null, visa.StayDuration.Value.ToString());
                                        }

                                        xw.WriteStartElement("ns3", "multiplicity", null);
                                        xw.WriteElementString("type", "VisaMultiplicity");
                                        xw.WriteElementString("element", visa.VisaMultiplicity.ID.Value.ToString());
                                        xw.WriteEndElement(); //multiplicity

                                        if (!visa.ID.IsNull)
                                        {
                                            xw.WriteElementString("ns3", "identitifier", null, visa.ID.Value);
                                        }

                                        if (!visa.InvitationNumber.IsNull)
                                        {
                                            xw.WriteElementString("ns3", "invitationNumber", null, visa.InvitationNumber.Value);
                                        }

                                        xw.WriteStartElement("ns3", "visitPurpose", null);
                                        xw.WriteElementString("type", "EntryGoal");
                                        xw.WriteElementString("element", visa.VisaVisitPurpose.ID.Value.ToString());
                                        xw.WriteEndElement(); //visitPurpose

                                        // Writes one ns3:prolongation for each entry of
                                        // VisaProlongations, in collection order; an empty
                                        // collection writes none. Each entry always carries the
                                        // decision date. Extension bounds and subdivision appear
                                        // only when present, and the subdivision is written as an
                                        // OfficialOrgan reference.
                                        foreach (FMS_VISA_PROLONGATION item_ in visa.VisaProlongations)
                                        {
                                            FMS_VISA_PROLONGATION prol = (FMS_VISA_PROLONGATION)item_;
                                            xw.WriteStartElement("ns3", "prolongation", null);

                                            xw.WriteElementString("ns3", "decision", null, prol.DecisionDate.Value.ToString("yyyy-MM-dd"));
                                            if (!prol.ExtendedFrom.IsNull)
                                            {
                                                xw.WriteElementString("ns3", "extendedFrom", null, prol.ExtendedFrom.Value.ToString("yyyy-MM-dd"));
                                            }

                                            if (!prol.ExtendedTo.IsNull)
                                            {
                                                xw.WriteElementString("ns3", "extendedTo", null, prol.ExtendedTo.Value.ToString("yyyy-MM-dd"));
                                            }

                                            if (prol.Subdivision != null)
                                            {
                                                xw.WriteStartElement("ns3", "subdivision", null);
                                                xw.WriteElementString("type", "OfficialOrgan");
                                                xw.WriteElementString("element", prol.Subdivision.ID.Value.ToString());
                                                xw.WriteEndElement(); ////subdivision
                                            }

                                            xw.WriteEndElement(); //ns3:prolongation
                                        }

                                        xw.WriteEndElement(); //ns4:visa
                                    }
                                    else if (migCase.ConfirmingDocument.ConfirmingDocumentType.Value == 1)
                                    {
                                        // Permanent and temporary permits share
                                        // FMS_LIVING_DOCUMENT and identical content: common
                                        // document fields, then optional decision number and
                                        // decision date. Only the element name differs between the
                                        // two branches.
                                        FMS_LIVING_DOCUMENT pmjd = migCase.ConfirmingDocument as FMS_LIVING_DOCUMENT;

                                        xw.WriteStartElement("ns4", "permResidencePermit", null);

                                        FillDocument(pmjd, xw);

                                        if (!pmjd.DecisionNumber.IsNull)
                                        {
                                            xw.WriteElementString("ns4", "decisionNumber", null, pmjd.DecisionNumber.Value);
                                        }

                                        if (!pmjd.DecisionDate.IsNull)
                                        {
                                            xw.WriteElementString("ns4", "decisionDate", null, pmjd.DecisionDate.Value.ToString("yyyy-MM-dd"));
                                        }

                                        xw.WriteEndElement(); //ns4:permResidencePermit
                                    }
                                    else if (migCase.ConfirmingDocument.ConfirmingDocumentType.Value == 2)
                                    {
                                        FMS_LIVING_DOCUMENT tmjd = migCase.ConfirmingDocument as FMS_LIVING_DOCUMENT;

                                        xw.WriteStartElement("ns4", "tempResidencePermit", null);

                                        FillDocument(tmjd, xw);

                                        if (!tmjd.DecisionNumber.IsNull)
                                        {
                                            xw.WriteElementString("ns4", "decisionNumber", null, tmjd.DecisionNumber.Value);
                                        }

                                        if (!tmjd.DecisionDate.IsNull)
                                        {
                                            xw.WriteElementString("ns4", "decisionDate", null, tmjd.DecisionDate.Value.ToString("yyyy-MM-dd"));
                                        }

                                        xw.WriteEndElement(); //ns4:tempResidencePermit
                                    }

                                    // The entered flag follows whichever document element was
                                    // written. ToString().ToLower() turns True and False into true
                                    // and false, the XML boolean forms.
                                    xw.WriteElementString("ns4", "entered", null, migCase.ConfirmingDocument.IsEntered.Value.ToString().ToLower());

                                    xw.WriteEndElement(); //docResidence
                                }

                                // The tax authority reference is written unconditionally after
                                // docResidence as an OfficialOrgan pair.
                                xw.WriteStartElement("ns4", "sono", null);
                                xw.WriteElementString("type", "OfficialOrgan");
                                xw.WriteElementString("element", migCase.TaxAuthority.ID.Value.ToString());
                                xw.WriteEndElement(); //ns4:sono

                                // The remaining case-specific elements use the ns9 prefix of the
                                // root. The notification number is optional.
                                if (!migCase.NotificationNumber.IsNull)
                                {
                                    xw.WriteElementString("ns9", "notificationNumber", null, migCase.NotificationNumber.Value);
                                }

                                // The notice source is always written as a NoticeFrom reference
                                // with its ID.
                                xw.WriteStartElement("ns9", "noticeFrom", null);
                                xw.WriteElementString("type", "NoticeFrom");
                                xw.WriteElementString("element", migCase.NoticeFrom.ID.Value.ToString());
                                xw.WriteEndElement(); //noticeFrom

                                // The first-arrival flag is a nullable boolean. When present it is
                                // lowercased to true or false.
                                if (!migCase.IsFirstArrival.IsNull)
                                {
                                    xw.WriteElementString("ns9", "firstArrival", null, migCase.IsFirstArrival.Value.ToString().ToLower());
                                }

                                // The state program member is always written as a
                                // ProgramParticipantType reference.
                                xw.WriteStartElement("ns9", "stateProgramMember", null);
                                xw.WriteElementString("type", "ProgramParticipantType");
                                xw.WriteElementString("element", migCase.StateProgramMember.ID.Value.ToString());
                                xw.WriteEndElement(); //stateProgramMember

                                // ns9:host is always opened. All of its content depends on the
                                // housing provider having an organization, so without one the
                                // element is written empty.
                                xw.WriteStartElement("ns9", "host", null);

                                if (migCase.HousingProvider.Organization != null)
                                {
                                    // Organization details: uid, INN and name, each written
                                    // unconditionally once the organization exists, followed by
                                    // its address.
                                    xw.WriteStartElement("ns4", "organization", null);

                                    xw.WriteElementString("uid", migCase.HousingProvider.Organization.FmsOrganizationID.Value.ToString());
                                    xw.WriteElementString("inn", migCase.HousingProvider.Organization.Inn.Value);
                                    xw.WriteElementString("name", migCase.HousingProvider.Organization.Name.Value);

                                    // Here two nested address elements wrap the FillAddress
                                    // output, where stayPlace uses one. The two WriteEndElement
                                    // calls below close them in reverse order before organization
                                    // closes.
                                    xw.WriteStartElement("address");
                                    xw.WriteStartElement("address");

                                    FillAddress(migCase.HousingProvider.Organization.Address, xw);

                                    xw.WriteEndElement(); //address
                                    xw.WriteEndElement(); //address

                                    xw.WriteEndElement(); //organization

                                    // The housing provider's person data is written under ns9, as
                                    // a sibling after ns4:organization inside host.
                                    FillPersonDataDocument(migCase.HousingProvider.PersonDataDocument, xw, "ns9");

                                    // contactInfo is always opened in this branch. It holds an
                                    // address element only when the provider has its own address,
                                    // so it may be written empty.
                                    xw.WriteStartElement("ns9", "contactInfo", null);
                                    if (migCase.HousingProvider.Address != null)
                                    {
                                        xw.WriteStartElement("address");

                                        FillAddress(migCase.HousingProvider.Address, xw);


                                        xw.WriteEndElement(); //address
                                    }
                                    xw.WriteEndElement(); //ns9:contactInfo
                                }

                                xw.WriteEndElement(); //ns9:host

                                // The entrance purpose comes from the case's own VisitPurpose, not
                                // from the migration card's. It is always written.
                                xw.WriteStartElement("ns9", "entrancePurpose", null);
                                xw.WriteElementString("type", "VisitPurpose");
                                xw.WriteElementString("element", migCase.VisitPurpose.ID.Value.ToString());
                                xw.WriteEndElement(); //entrancePurpose

                                // The migration card is optional as a whole. Inside it, uid,
                                // number, the stay start date, the entrance date and the entrance
                                // checkpoint are written unconditionally. Series, stay end date,
                                // departure date, departure checkpoint and visit purpose are
                                // written only when set.
                                if (migCase.MigrationCard != null)
                                {
                                    xw.WriteStartElement("ns9", "migrationCard", null);
                                    xw.WriteElementString("uid", migCase.MigrationCard.FmsMigrationCardID.Value.ToString());

                                    if (!migCase.MigrationCard.Series.IsNull)
                                    {
                                        xw.WriteElementString("ns3", "series", null, migCase.MigrationCard.Series.Value);
                                    }

                                    xw.WriteElementString("ns3", "number", null, migCase.MigrationCard.Number.Value);

                                    // The card's stay period uses ns3 for the wrapper and
                                    // unprefixed dateFrom and dateTo, matching the case-level stay
                                    // period.
                                    xw.WriteStartElement("ns3", "stayPeriod", null);
                                    xw.WriteElementString("dateFrom", migCase.MigrationCard.StayDateFrom.Value.ToString("yyyy-MM-dd"));

                                    if (!migCase.MigrationCard.StayDateTo.IsNull)
                                    {
                                        xw.WriteElementString("dateTo", migCase.MigrationCard.StayDateTo.Value.ToString("yyyy-MM-dd"));
                                    }
                                    xw.WriteEndElement(); //stayPeriod

                                    xw.WriteElementString("ns3", "entranceDate", null, migCase.MigrationCard.EntranceDate.Value.ToString("yyyy-MM-dd"));

                                    xw.WriteStartElement("ns3", "entranceCheckpoint", null);
                                    xw.WriteElementString("type", "OfficialOrgan");

                                    xw.WriteElementString("element", migCase.MigrationCard.EntranceCheckpoint.ID.Value.ToString());
                                    xw.WriteEndElement(); //entranceCheckpoint

                                    if (!migCase.MigrationCard.DepartureDate.IsNull)
                                    {
                                        xw.WriteElementString("ns3", "departureDate", null, migCase.MigrationCard.DepartureDate.Value.ToString("yyyy-MM-dd"));
                                    }

                                    if (migCase.MigrationCard.DepartureCheckpoint != null)
                                    {
                                        xw.WriteStartElement("ns3", "departureCheckpoint", null);
                                        xw.WriteElementString("type", "OfficialOrgan");

                                        xw.WriteElementString("element", migCase.MigrationCard.DepartureCheckpoint.ID.Value.ToString());
                                        xw.WriteEndElement(); //departureCheckpoint
                                    }

                                    if (migCase.MigrationCard.VisitPurpose != null)
                                    {
                                        xw.WriteStartElement("ns3", "visitPurpose", null);
                                        xw.WriteElementString("type", "VisitPurpose");

                                        xw.WriteElementString("element", migCase.MigrationCard.VisitPurpose.ID.Value.ToString());
                                        xw.WriteEndElement(); //visitPurpose
                                    }

                                    xw.WriteEndElement(); //migrationCard
                                }

                                // The profession reference is written only when a profession is
                                // linked.
                                if (migCase.Profession != null)
                                {
                                    xw.WriteStartElement("ns9", "profession", null);
                                    xw.WriteElementString("type", "Profession");

                                    xw.WriteElementString("element", migCase.Profession.ID.Value.ToString());
                                    xw.WriteEndElement(); //profession
                                }

                                // Closes ns9:case. Every element opened above is closed before
                                // this point, so this end call matches the root.
                                xw.WriteEndElement(); //case
                            }
                            else if (item is FMS_RF_CASE)
                            {
                                fileName += "Form5_";
                                FMS_RF_CASE rfCase = item as FMS_RF_CASE;

                                xw.WriteProcessingInstruction("xml", "version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"");
                                // The root declares its own prefix plus a default namespace only.
                                // Below it, the only usable prefixes are form5 and none; the
                                // ns-numbered prefixes of the migration layout are not bound here.
                                xw.WriteStartElement("form5", "form5", "http://umms.fms.gov.ru/replication/hotel/form5");
                                xw.WriteAttributeString("xmlns", "http://umms.fms.gov.ru/replication/core");
                                xw.WriteAttributeString("schemaVersion", "1.0");

                                // The casts to FMS_BASE_CASE reach the shared members. The values
                                // are the same fields the migration branch reads from migCase.
                                xw.WriteElementString("uid", ((FMS_BASE_CASE)rfCase).FmsBaseCaseID.Value.ToString());

                                if (!rfCase.RequestID.IsNull)
                                {
                                    xw.WriteElementString("requestId", ((FMS_BASE_CASE)rfCase).RequestID.Value);
                                }

                                xw.WriteElementString("supplierInfo", ((FMS_BASE_CASE)rfCase).SupplierID.Value);

                                xw.WriteStartElement("subdivision");
                                xw.WriteElementString("type", "officialOrgan");
                                xw.WriteElementString("element", ((FMS_BASE_CASE)rfCase).Subdivision.ID.Value.ToString());
                                xw.WriteEndElement(); //subdivision

                                xw.WriteStartElement("employee");
                                xw.WriteElementString("ummsId", ((FMS_BASE_CASE)rfCase).EmployeeID.Value);
                                xw.WriteEndElement(); //employee

                                xw.WriteElementString("date", ((FMS_BASE_CASE)rfCase).CreationDate.Value.ToString("s"));

                                // Same naming rule as the migration branch, under the Form5_
                                // prefix: the number if set, otherwise the case ID.
                                if (!((FMS_BASE_CASE)rfCase).Number.IsNull)
                                {
                                    xw.WriteElementString("number", ((FMS_BASE_CASE)rfCase).Number.Value);
                                    fileName += ((FMS_BASE_CASE)rfCase).Number.Value;
                                }
                                else
                                {
                                    fileName += ((FMS_BASE_CASE)rfCase).FmsBaseCaseID.Value.ToString();
                                }

                                if (!((FMS_BASE_CASE)rfCase).Comments.IsNull)
                                {
                                    xw.WriteElementString("comments", ((FMS_BASE_CASE)rfCase).Comments.Value);
                                }

                                // Person data comes right after the common elements here, before
                                // the stay period, whereas the migration layout writes the stay
                                // period first. The two element orders are not interchangeable.
                                FillPersonDataDocument(((FMS_BASE_CASE)rfCase).PersonDataDocument, xw, "form5");

                                // FillAddress writes directly inside livingAddress with no address
                                // wrapper. The element is skipped when the case has no living
                                // address.
                                if (rfCase.LivingAddress != null)
                                {
                                    xw.WriteStartElement("form5", "livingAddress", null);

                                    FillAddress(rfCase.LivingAddress, xw);

                                    xw.WriteEndElement(); //livingAddress
                                }

                                xw.WriteStartElement("form5", "stayPeriod", null);
                                xw.WriteElementString("dateFrom", ((FMS_BASE_CASE)rfCase).StayDateFrom.Value.ToString("yyyy-MM-dd"));

                                if (!((FMS_BASE_CASE)rfCase).StayDateTo.IsNull)
                                {
                                    xw.WriteElementString("dateTo", ((FMS_BASE_CASE)rfCase).StayDateTo.Value.ToString("yyyy-MM-dd"));
                                }
                                xw.WriteEndElement(); //stayPeriod

                                // The registration date is unprefixed and written unconditionally
                                // in yyyy-MM-dd.
                                xw.WriteElementString("registrationDate", rfCase.RegistrationDate.Value.ToString("yyyy-MM-dd"));

                                // hotelInfo and its organization are written unconditionally. The
                                // organization carries uid, INN, name and the same doubled address
                                // wrapper as the host organization.
                                xw.WriteStartElement("form5", "hotelInfo", null);

                                xw.WriteStartElement("form5", "organization", null);
                                xw.WriteElementString("uid", rfCase.HotelOrganization.FmsOrganizationID.Value.ToString());
                                xw.WriteElementString("inn", rfCase.HotelOrganization.Inn.Value);
                                xw.WriteElementString("name", rfCase.HotelOrganization.Name.Value);

                                xw.WriteStartElement("address");
                                xw.WriteStartElement("address");

                                FillAddress(rfCase.HotelOrganization.Address, xw);

                                xw.WriteEndElement(); //address
                                xw.WriteEndElement(); //address

                                xw.WriteEndElement(); //organization
                                xw.WriteEndElement(); //hotelInfo
                                // Closes form5:form5, the third end call in this run, after
                                // organization and hotelInfo.
                                xw.WriteEndElement(); //form5
                            }
                        }
                        // The extension is appended only after the writer has been disposed, and
                        // sb is read here for the same reason. A case that is neither subtype
                        // writes no elements and gets the bare name .xml.
                        fileName += ".xml";
                        xmlStrings.Add(sb.ToString());
                        xmlNames.Add(fileName);
                    }
                    // On success, result holds a List<string>, and consumers pair result[i] with
                    // xmlNames[i].
                    processOutput["result"] = xmlStrings;
                    processOutput["xmlNames"] = xmlNames;
                }
                catch (Exception ex)
                {
                    // Any exception, including the one FillAddress throws, replaces result with
                    // the exception object. Strings already built for earlier cases are lost with
                    // the local lists, and xmlNames is not written.
                    processOutput["result"] = ex;
                }
            }
        }

        /// <summary>
        /// Picks the address form from the city's country code: RUS gives a structured
        /// russianAddress, and any other country gives a foreignAddress. An address whose city or
        /// country is missing throws. Output goes at the writer's current position without a
        /// wrapper of its own. address must not be null, because the first test dereferences it.
        /// </summary>
        private void FillAddress(PATIENT_ADDRESS address, XmlWriter writer)
        {
            if (address.City != null && address.City.Country != null && address.City.Country.Alpha3.Value == "RUS")
            {
                writer.WriteStartElement("russianAddress");

                // Builds six slots separated by $: region, rajon, city, a fourth slot that is
                // always empty, district and street. A missing part leaves its slot empty but
                // keeps its separator. For region A, no rajon, city B, district C and street D,
                // the result is A$$B$$C$D.
                StringBuilder strBuilder = new StringBuilder();

                if (address.City != null && address.City.Region != null)
                {
                    strBuilder.Append(address.City.Region.Name.Value);
                }
                strBuilder.Append("$");
                if (address.City != null && address.City.Rajon != null)
                {
                    strBuilder.Append(address.City.Rajon.Name.Value);
                }
                strBuilder.Append("$");
                if (address.City != null)
                {
                    strBuilder.Append(address.City.Name.Value);
                }
                strBuilder.Append("$");
                strBuilder.Append("$");
                if (address.District != null)
                {
                    strBuilder.Append(address.District.Name.Value);
                }
                strBuilder.Append("$");
                if (address.Street != null)
                {
                    strBuilder.Append(address.Street.Name.Value);
                }

                writer.WriteElementString("addressObjectString", strBuilder.ToString());

                // House, block and flat each become a separate housing element, written only when
                // the value is present and always in the order house, block, flat. Each holds a
                // nested type pair with a fixed addressObjectType code, converted to text,
                // followed by the value.
                if (!address.House.IsNull)
                {
                    writer.WriteStartElement("housing");
                    writer.WriteStartElement("type");

                    writer.WriteElementString("type", "addressObjectType");
                    writer.WriteElementString("element", Convert.ToString(1202));
                    writer.WriteEndElement();

                    writer.WriteElementString("value", address.House.Value);

                    writer.WriteEndElement(); //housing
                }

                if (!address.Block.IsNull)
                {
                    writer.WriteStartElement("housing");
                    writer.WriteStartElement("type");

                    writer.WriteElementString("type", "addressObjectType");
                    writer.WriteElementString("element", Convert.ToString(1203));
                    writer.WriteEndElement();

                    writer.WriteElementString("value", address.Block.Value);

                    writer.WriteEndElement(); //housing
                }

                if (!address.Flat.IsNull)
                {
                    writer.WriteStartElement("housing");
                    writer.WriteStartElement("type");

                    writer.WriteElementString("type", "addressObjectType");
                    writer.WriteElementString("element", Convert.ToString(1303));
                    writer.WriteEndElement();

                    writer.WriteElementString("value", address.Flat.Value);

                    writer.WriteEndElement(); //housing
                }

                writer.WriteEndElement(); //russianAddress
            }
            else if (address.City != null && address.City.Country != null)
            {
                writer.WriteStartElement("foreignAddress");

                writer.WriteStartElement("country");
                writer.WriteElementString("type", "Country");

                writer.WriteElementString("element", address.City.Country.Alpha3.Value);
                writer.WriteEndElement(); //country

                if (!address.FreeAddressString.IsNull)
                {
                    writer.WriteElementString("unstructured", address.FreeAddressString.Value);
                }

                writer.WriteEndElement(); //foreignAddress
            }
            else
            {
                // Reached when City or City.Country is null, including a Russian-looking city with
                // no country. The exception leaves Prepare's loop and lands in its catch. Its
                // parameter name is StayPlaceAddress whichever address was passed in.
                throw new ArgumentNullException("StayPlaceAddress", "Адрес не указан или указан не полностью!");
            }
        }

        /// <summary>
        /// Writes the common identity-document elements as siblings at the current position,
        /// without a wrapper: uid, type reference, optional series, number, authority, optional
        /// issue and validity dates, and status. Callers provide the enclosing document, visa or
        /// permit element. DocumentType, Number and DocumentStatus are read without checks.
        /// </summary>
        private void FillDocument(FMS_DOCUMENT doc, XmlWriter writer)
        {
            writer.WriteElementString("uid", doc.FmsDocumentID.Value.ToString());

            writer.WriteStartElement("type");
            writer.WriteElementString("type", "DocumentType");

            writer.WriteElementString("element", doc.DocumentType.ID.Value.ToString());
            writer.WriteEndElement(); //type

            if (!doc.Series.IsNull)
            {
                writer.WriteElementString("series", doc.Series.Value);
            }

            writer.WriteElementString("number", doc.Number.Value);

            // A structured authority organ takes precedence; the free-text authority is used only
            // when no organ is linked. With neither one, no authority element is written.
            if (doc.AuthorityOrgan != null)
            {
                writer.WriteStartElement("authorityOrgan");
                writer.WriteElementString("type", "OfficialOrgan");

                writer.WriteElementString("element", doc.AuthorityOrgan.ID.Value.ToString());
                writer.WriteEndElement(); //authorityOrgan
            }
            else if (!doc.FreeAuthorityOrganString.IsNull)
            {
                writer.WriteElementString("authority", doc.FreeAuthorityOrganString.Value);
            }

            if (!doc.IssueDate.IsNull)
            {
                writer.WriteElementString("issued", doc.IssueDate.Value.ToString("yyyy-MM-dd"));
            }

            if (!doc.ValidFrom.IsNull)
            {
                writer.WriteElementString("validFrom", doc.ValidFrom.Value.ToString("yyyy-MM-dd"));
            }

            if (!doc.ValidTo.IsNull)
            {
                writer.WriteElementString("ValidTo", doc.ValidTo.Value.ToString("yyyy-MM-dd"));
            }

            // Status always closes the fragment as a DocumentStatusType reference, so it is the
            // last element inside the caller's wrapper.
            writer.WriteStartElement("status");
            writer.WriteElementString("type", "DocumentStatusType");

            writer.WriteElementString("element", doc.DocumentStatus.ID.Value.ToString());
            writer.WriteEndElement(); //status
        }

        /// <summary>
        /// Writes one personDataDocument element under the given prefix. Callers pass ns4, ns9 or
        /// form5, and that prefix has to be bound in scope already. Inside it: the person element,
        /// the document element filled by FillDocument, and the entered flag. PersonData and
        /// PersonDocument are read without null checks.
        /// </summary>
        private void FillPersonDataDocument(FMS_PERSON_DATA_DOCUMENT dataDoc, XmlWriter writer, string prefix)
        {
            writer.WriteStartElement(prefix, "personDataDocument", null);

            writer.WriteStartElement("person");
            // The person's uid, person ID, last name and first name are written unconditionally.
            // Latin spellings and the middle name in both scripts follow only when present.
            writer.WriteElementString("uid", dataDoc.PersonData.FmsPersonDataID.Value.ToString());
            writer.WriteElementString("personId", dataDoc.PersonData.PersonID.Value);
            writer.WriteElementString("lastName", dataDoc.PersonData.LastName.Value);

            if (!dataDoc.PersonData.LastNameLat.IsNull)
            {
                writer.WriteElementString("lastNameLat", dataDoc.PersonData.LastNameLat.Value);
            }

            writer.WriteElementString("firstName", dataDoc.PersonData.FirstName.Value);

            if (!dataDoc.PersonData.FirstNameLat.IsNull)
            {
                writer.WriteElementString("firstNameLat", dataDoc.PersonData.FirstNameLat.Value);
            }

            // FatherName is written under the element name middleName, and FatherNameLat under
            // middleNameLat.
            if (!dataDoc.PersonData.FatherName.IsNull)
            {
                writer.WriteElementString("middleName", dataDoc.PersonData.FatherName.Value);
            }

            if (!dataDoc.PersonData.FatherNameLat.IsNull)
            {
                writer.WriteElementString("middleNameLat", dataDoc.PersonData.FatherNameLat.Value);
            }

            // Gender is written when Sex is linked: the short name goes in element and the full
            // name in value.
            if (dataDoc.PersonData.Sex != null)
            {
                writer.WriteStartElement("gender");
                writer.WriteElementString("type", "Gender");

                writer.WriteElementString("element", dataDoc.PersonData.Sex.ShortName.Value);
                writer.WriteElementString("value", dataDoc.PersonData.Sex.Name.Value);
                writer.WriteEndElement(); //gender
            }

            if (!dataDoc.PersonData.BirthDate.IsNull)
            {
                // The birth date uses dd.MM.yyyy, unlike the yyyy-MM-dd used for every other date
                // in these files.
                writer.WriteElementString("birthDate", dataDoc.PersonData.BirthDate.Value.ToString("dd.MM.yyyy"));
            }

            // Citizenship is written as a Citizenship reference carrying the country's alpha-3
            // code.
            if (dataDoc.PersonData.Citizenship != null)
            {
                writer.WriteStartElement("citizenship");
                writer.WriteElementString("type", "Citizenship");

                writer.WriteElementString("element", dataDoc.PersonData.Citizenship.Alpha3.Value);
                writer.WriteEndElement(); //citizenship
            }
            // birthPlace is opened whenever a birth place exists. Its country (alpha-3), place
            // (region name), place2 (rajon name) and place3 (city name) each need the city and the
            // matching link. With no city, the element is written empty.
            if (dataDoc.PersonData.BirthPlace != null)
            {
                writer.WriteStartElement("birthPlace");

                if (dataDoc.PersonData.BirthPlace.City != null && dataDoc.PersonData.BirthPlace.City.Country != null)
                {
                    writer.WriteStartElement("country");
                    writer.WriteElementString("type", "Country");

                    writer.WriteElementString("element", dataDoc.PersonData.BirthPlace.City.Country.Alpha3.Value);
                    writer.WriteEndElement(); //country
                }
                if (dataDoc.PersonData.BirthPlace.City != null && dataDoc.PersonData.BirthPlace.City.Region != null)
                {
                    writer.WriteElementString("place", dataDoc.PersonData.BirthPlace.City.Region.Name.Value);
                }

                if (dataDoc.PersonData.BirthPlace.City != null && dataDoc.PersonData.BirthPlace.City.Rajon != null)
                {
                    writer.WriteElementString("place2", dataDoc.PersonData.BirthPlace.City.Rajon.Name.Value);
                }

                if (dataDoc.PersonData.BirthPlace.City != null)
                {
                    writer.WriteElementString("place3", dataDoc.PersonData.BirthPlace.City.Name.Value);
                }

                writer.WriteEndElement(); //birthPlace
            }

            writer.WriteEndElement(); //person

            // The identity document sits in an unprefixed document wrapper, which FillDocument
            // fills with its sibling elements.
            writer.WriteStartElement("document");
            FillDocument(dataDoc.PersonDocument, writer);
            writer.WriteEndElement(); //document
            // The entered flag is written after the document and lowercased like the other
            // booleans. Then the personDataDocument element opened at the start is closed.
            writer.WriteElementString("entered", dataDoc.IsPersonEntered.Value.ToString().ToLower());

            writer.WriteEndElement(); //personDataDocument
        }

    }
}
