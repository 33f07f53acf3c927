/*
 * Builds a patient search request from the data of an attachment record, opens a card search form
 * with it, and links the card's patient that the user picks back to the attachment. The single
 * click handler first acts as a toggle: if a patient is already linked, it only unlinks them.
 * Otherwise it copies names, birth data, the first identity document, addresses, citizenship,
 * SNILS, policy data and a representative into a search-info object, resolving city, street,
 * district, citizenship and insurer names to reference records with directory queries. The chosen
 * card is checked against the request's name and birth date, fetched with the needed attribute
 * paths, and stored on PatientAttachment before the form is marked dirty and refreshed.
 */
using System;
using System.Collections.Generic;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.UI.Grid;
using PriteTra.Processes;
using PriteTra.Reporting;
using PriteTra.Processes.Reporting;
using System.Windows.Forms;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class PatientAttachmentForm : AKUZDataForm
    {
        /// <summary>
        /// Either clears the linked patient or runs the full search-and-link flow. All work is
        /// inside one try block, so any exception from a query, fetch or cast goes to
        /// ExceptionHandler.Catch, and SetDirty and RefreshData are then skipped.
        /// </summary>
        private void FindPatientButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggle branch: with a patient already linked, the button unlinks them and skips
                // the search entirely.
                if (PatientAttachment.Patient != null)
                {
                    PatientAttachment.Patient = null;
                    SetDirty();
                    RefreshData();
                    return;
                }

                // Collects every criterion passed to the search form; each field below is set only
                // when its source value is present, so absent data stays at the search-info
                // default.
                FindAmbulanceCardForm.SearchInfoForAttachment searchInfo =
new FindAmbulanceCardForm.SearchInfoForAttachment();

                if (!PatientAttachment.Patronymic.IsEmpty)
                {
                    searchInfo.FatherName = PatientAttachment.Patronymic.Value;
                }

                if (!PatientAttachment.FirstName.IsEmpty)
                {
                    searchInfo.FirstName = PatientAttachment.FirstName.Value;
                }

                if (!PatientAttachment.FamilyName.IsEmpty)
                {
                    searchInfo.LastName = PatientAttachment.FamilyName.Value;
                }

                if (!PatientAttachment.BirthDate.IsNull)
                {
                    searchInfo.Birthday = PatientAttachment.BirthDate.Value;
                }

                // Only one identity document is used. When there are several, the list is first
                // ordered by issue date and element 0 of that order is taken.
                if (!PatientAttachment.DocumentList.IsNull &&
                    PatientAttachment.DocumentList.Count > 0)
                {
                    if (PatientAttachment.DocumentList.Count > 1)
                    {
                        // Sorts the attachment's own DocumentList in place, so the new order stays
                        // on PatientAttachment after this handler returns.
                        PatientAttachment.DocumentList.Sort(
                            new LexemList(DOCUMENT.siaIssueDate), new[] { true });
                    }

                    DOCUMENT firstDocument = (DOCUMENT)PatientAttachment.DocumentList[0];
                    // Loads the document's EhrRusNk0469 reference in full along with the
                    // document's own attributes, so CodeEHR and NameEHR can be read right after
                    // the fetch.
                    firstDocument.FetchAttributes = new PathsCollection {
                        new Path(DOCUMENT.sipEhrRusNk0469, Step.All), new Path(Step.All) };
                    firstDocument.Fetch(false);
                    string ehrRusNk0469Code = firstDocument.EhrRusNk0469?.CodeEHR?.Value;

                    if (!string.IsNullOrEmpty(ehrRusNk0469Code))
                    {
                        try
                        {
                            // Maps the document classifier code to a local document type through
                            // the TypeMatchesDULHolder component. A code with no mapping throws
                            // KeyNotFoundException.
                            searchInfo.DocType = UIHelper.GetComponent<TypeMatchesDULHolder>(this,
                                TypeMatchesDULHolder.Key).GetDocTypeByEhrRusNk0469(ehrRusNk0469Code);
                        }
                        catch (KeyNotFoundException)
                        {
                            // With no mapping configured, the user is told which document type
                            // lacks it, and the whole search is abandoned without opening the form
                            // or changing the attachment.
                            MessageBox.Show("Не заполнено соответствие документов для типа \"" +
                                firstDocument.EhrRusNk0469.NameEHR?.Value + "\"",
                                "Поиск пациента", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            return;
                        }
                    }

                    if (!firstDocument.Series.IsEmpty)
                    {
                        string series = firstDocument.Series.Value;

                        // Reformats a four-character series only for classifier code "21",
                        // inserting a space after the second character. Example: "4510" becomes
                        // "45 10". Any other code or length is passed through unchanged.
                        if (!string.IsNullOrEmpty(ehrRusNk0469Code) && ehrRusNk0469Code == "21" &&
                            series.Length == 4)
                        {
                            series = series.Insert(2, " ");
                        }

                        searchInfo.DocSeries = series;
                    }

                    if (!firstDocument.Number.IsEmpty)
                    {
                        searchInfo.DocNumber = firstDocument.Number.Value;
                    }

                    if (!firstDocument.IssueDate.IsNull)
                    {
                        searchInfo.DocIssueDate = firstDocument.IssueDate.Value;
                    }

                    if (!firstDocument.IssuerName.IsEmpty)
                    {
                        searchInfo.DocIssueOrg = firstDocument.IssuerName.Value;
                    }

                    if (!firstDocument.IssuerCode.IsEmpty)
                    {
                        searchInfo.DocIssueOrgNumber = firstDocument.IssuerCode.Value;
                    }
                }

                if (!PatientAttachment.RegDate.IsNull)
                {
                    searchInfo.LegalRegistrationDate = PatientAttachment.RegDate.Value;
                }

                if (!PatientAttachment.Gender.IsNull)
                {
                    // Converts the stored gender to the "Sex" enum entry by adding 1, so a stored
                    // 0 looks up code 1 and a stored 1 looks up code 2.
                    searchInfo.Sex =
                        UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["Sex",
                        PatientAttachment.Gender.Value + 1];
                }

                #region Патронаж
                // The stay address is rebuilt as a new PATIENT_ADDRESS in the attachment's
                // Apartment. Plain text parts are copied directly; city, street and district must
                // be matched to directory records by the queries below.
                if (PatientAttachment.StayAddress != null)
                {
                    searchInfo.Address = PATIENT_ADDRESS.GetInstance(true, PatientAttachment.Apartment);
                    searchInfo.Address.House.Value = PatientAttachment.StayAddress.House.Value;
                    searchInfo.Address.Block.Value = PatientAttachment.StayAddress.Building.Value;
                    searchInfo.Address.Flat.Value = PatientAttachment.StayAddress.Flat.Value;
                    searchInfo.Address.ZIPCode.Value = PatientAttachment.StayAddress.PostalIndex.Value;
                    searchInfo.Address.FreeAddressString.Value = PatientAttachment.StayAddress.FullAddressText.Value;

                    // City takes precedence over Locality. If both are empty, no city lookup runs,
                    // and the street and district lookups are skipped as well because they need a
                    // resolved city.
                    string cityName = string.Empty;

                    if (!PatientAttachment.StayAddress.City.IsEmpty)
                    {
                        cityName = PatientAttachment.StayAddress.City.Value;
                    }
                    else if (!PatientAttachment.StayAddress.Locality.IsEmpty)
                    {
                        cityName = PatientAttachment.StayAddress.Locality.Value;
                    }

                    if (!string.IsNullOrEmpty(cityName))
                    {
                        Query cityQuery = new Query("AKUZ.CITY");
                        cityQuery.Top = 1;
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(CITY.siaName, new ConstOperand(cityName)));

                        // With a postal index present, the match is narrowed to cities whose ZIP
                        // starts with its first three characters. Example: index "614000" gives
                        // the pattern "614%".
                        if (!PatientAttachment.StayAddress.PostalIndex.IsEmpty)
                        {
                            string ZIP = PatientAttachment.StayAddress.PostalIndex.Value.
                            Substring(0, 3);

                            criteria.Add(new Criterion(CITY.siaZIPCode,
                                new ConstOperand(ZIP + "%"), CriterionOperator.Like));
                        }
                        else if (!PatientAttachment.StayAddress.City.IsEmpty)
                        {
                            // Without a postal index, a name taken from City (not from Locality)
                            // is further restricted to city type "г". A Locality-derived name is
                            // matched on name alone.
                            criteria.Add(new Criterion(CITY.siaCityType, new ConstOperand("г")));
                        }

                        cityQuery.Condition = criteria;

                        // Top = 1 means only the first match is used; if nothing matches,
                        // Address.City stays unset.
                        QueryResult cityResult = cityQuery.Run();

                        if (cityResult.Count > 0)
                        {
                            CITY city = cityResult[0] as CITY;

                            if (city != null)
                            {
                                searchInfo.Address.City = city;
                            }
                        }
                    }

                    // The street lookup needs a street name, a postal index and an already
                    // resolved city. It matches by name within that city only; the postal index
                    // gates the query but is not used as a criterion.
                    if (!PatientAttachment.StayAddress.Street.IsEmpty &&
                        !PatientAttachment.StayAddress.PostalIndex.IsEmpty && searchInfo.Address.City != null)
                    {
                        Query streetQuery = new Query("AKUZ.STREET");
                        streetQuery.Top = 1;
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(STREET.siaName,
                            new ConstOperand(PatientAttachment.StayAddress.Street.Value)));
                        criteria.Add(new Criterion(STREET.sipCity,
                            new BaseObjectOperand("AKUZ.CITY", searchInfo.Address.City.CityID.Value)));

                        streetQuery.Condition = criteria;

                        QueryResult streetResult = streetQuery.Run();

                        if (streetResult.Count > 0)
                        {
                            STREET street = streetResult[0] as STREET;

                            if (street != null)
                            {
                                searchInfo.Address.Street = street;
                            }
                        }
                    }

                    // District is matched by name within the resolved city; it is skipped when the
                    // city lookup found nothing.
                    if (!PatientAttachment.StayAddress.IntracityArea.IsEmpty && searchInfo.Address.City != null)
                    {
                        Query districtQuery = new Query("AKUZ.DISTRICT");
                        districtQuery.Top = 1;
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(DISTRICT.siaName,
                            new ConstOperand(PatientAttachment.StayAddress.IntracityArea.Value)));
                        criteria.Add(new Criterion(DISTRICT.sipCity,
                            new BaseObjectOperand("AKUZ.CITY", searchInfo.Address.City.CityID.Value)));
                        districtQuery.Condition = criteria;

                        QueryResult districtResult = districtQuery.Run();
                        if (districtResult.Count > 0)
                        {
                            DISTRICT district = districtResult[0] as DISTRICT;

                            if (district != null)
                            {
                                searchInfo.Address.District = district;
                            }
                        }
                    }
                }
                #endregion

                if (!PatientAttachment.BirthPlace.IsEmpty)
                {
                    searchInfo.PlaceOfBirth = PatientAttachment.BirthPlace.Value;
                }

                if (!PatientAttachment.Citizenship.IsEmpty)
                {
                    // Citizenship text is trimmed and matched as a prefix (LIKE name%) against the
                    // EHR_RUS_O00015 name, taking the first hit. Example: "Росс" would match any
                    // name beginning with those letters.
                    string citizenshipName = PatientAttachment.Citizenship.Value.
                        Trim();
                    Query citizenshipQuery = new Query("EHR.EHR_RUS_O00015");
                    citizenshipQuery.Top = 1;
                    citizenshipQuery.Condition = new Criterion(EHR_RUS_O00015.siaNameEHR,
                        new ConstOperand(citizenshipName + "%"), CriterionOperator.Like);

                    citizenshipQuery.ReturnAttributes.Add(EHR_RUS_O00015.siaNameEHR);

                    QueryResult citizenshipResult = citizenshipQuery.Run();

                    if (citizenshipResult.Count > 0)
                    {
                        EHR_RUS_O00015 citizenship = citizenshipResult[0] as EHR_RUS_O00015;

                        if (citizenship != null)
                        {
                            searchInfo.Citizenship = citizenship;
                        }
                    }
                }

                if (!PatientAttachment.SNILS.IsEmpty)
                {
                    searchInfo.Snils = PatientAttachment.SNILS.Value;
                }

                #region Полис
                // A new OMS_POLICY is always created in the attachment's Apartment and attached to
                // the search info at the end of this region, even when no policy fields are
                // filled.
                OMS_POLICY policy = OMS_POLICY.GetInstance(true, PatientAttachment.Apartment);

                // Finds insurers whose SMO code equals the attachment's insurance organization
                // code. Only the first result is used to look up insurance companies.
                Query insurerQuery = new Query("AKUZ.INSURER");
                insurerQuery.Condition = new Criterion(INSURER.siaSmoCod,
                    new ConstOperand(PatientAttachment.InsuranceOrganizationCode.Value));
                insurerQuery.ReturnAttributes.Add(INSURER.siaSmoCod);

                QueryResult insurerResult = insurerQuery.Run();

                if (insurerResult.Count > 0)
                {
                    INSURER insurer = insurerResult[0] as INSURER;

                    if (insurer != null)
                    {
                        Query icQuery = new Query("AKUZ.INSURANCE_COMPANY");
                        // Both criteria must hold: the company belongs to an insurer with that SMO
                        // code, and the organization code equals "99".
                        Criteria icCriteria = new Criteria(ConditionType.And);
                        icCriteria.Add(new Criterion(new Path(INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod),
                            new ConstOperand(insurer.SmoCod.Value)));
                        icCriteria.Add(new Criterion(ORGANIZATION.siaCode, new ConstOperand("99")));
                        icQuery.Condition = icCriteria;

                        icQuery.ReturnAttributes.Add(ORGANIZATION.siaCode);

                        QueryResult icResult = icQuery.Run();

                        // With several companies returned, the loop assigns each one whose code is
                        // not "99", so the last such company in the result is kept, and Insurer is
                        // left unset on this branch.
                        if (icResult.Count > 1)
                        {
                            foreach (INSURANCE_COMPANY company in icResult)
                            {
                                if (company.Code.Value != "99")
                                {
                                    policy.InsuranceCompany = company;
                                }
                            }
                        }
                        else if (icResult.Count == 1)
                        {
                            INSURANCE_COMPANY company = icResult[0] as INSURANCE_COMPANY;

                            if (company != null)
                            {
                                policy.InsuranceCompany = company;
                                policy.Insurer = insurer;
                            }
                        }
                    }
                }

                // Derives the policy form from keywords in the policy type text. The checks run in
                // order and do not stop early, so a later match overwrites an earlier one.
                // Example: text containing both "единого" and "Временное" ends with form 4. Text
                // matching no keyword leaves the form unset.
                if (!PatientAttachment.PolicyType.IsEmpty)
                {
                    string type = PatientAttachment.PolicyType.Value;

                    if (type.Contains("старого"))
                    {
                        policy.PolicyForm.Value = 1;
                    }

                    if (type.Contains("единого") && type.Contains("бессрочный"))
                    {
                        policy.PolicyForm.Value = 2;
                    }

                    if (type.Contains("единого") && type.Contains("действия"))
                    {
                        policy.PolicyForm.Value = 3;
                    }

                    if (type.Contains("Временное"))
                    {
                        policy.PolicyForm.Value = 4;
                    }
                }

                if (!PatientAttachment.PolicyNumber.IsEmpty)
                {
                    policy.Number.Value = PatientAttachment.PolicyNumber.Value;
                }

                // The united policy number goes to the search info as ENP and also replaces any
                // number copied from PolicyNumber just above, because it is assigned later.
                if (!PatientAttachment.UnitedPolicyNumber.IsEmpty)
                {
                    searchInfo.ENP = PatientAttachment.UnitedPolicyNumber.Value;
                    policy.Number.Value = PatientAttachment.UnitedPolicyNumber.Value;
                }

                if (!PatientAttachment.StartDate.IsNull)
                {
                    policy.IssueDate.Value = PatientAttachment.StartDate.Value;
                }
                else
                {
                    // A missing start date is stored as default(DateTime), not left empty.
                    policy.IssueDate.Value = new DateTime();
                }

                if (!PatientAttachment.EndDate.IsNull)
                {
                    policy.ValidThrough.Value = PatientAttachment.EndDate.Value;
                }

                // The policy holder's name, birth date and sex are copied from the same attachment
                // fields as the patient criteria, using the same gender-plus-one enum mapping.
                if (!PatientAttachment.Patronymic.IsEmpty)
                {
                    policy.FatherName.Value = PatientAttachment.Patronymic.Value;
                }

                if (!PatientAttachment.FirstName.IsEmpty)
                {
                    policy.FirstName.Value = PatientAttachment.FirstName.Value;
                }

                if (!PatientAttachment.FamilyName.IsEmpty)
                {
                    policy.LastName.Value = PatientAttachment.FamilyName.Value;
                }

                if (!PatientAttachment.BirthDate.IsNull)
                {
                    policy.Birthday.Value = PatientAttachment.BirthDate.Value;
                }

                if (!PatientAttachment.Gender.IsNull)
                {
                    policy.Sex =
                        UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["Sex",
                        PatientAttachment.Gender.Value + 1];
                }
#endregion

                searchInfo.Policy = policy;

                #region Адрес проживания
                // The registered residential address becomes AddressLegal. It follows the same
                // pattern as the stay address, but the city is matched by exact name alone, with
                // no ZIP prefix or city-type filter.
                if (PatientAttachment.RegResidentialAddress != null)
                {
                    searchInfo.AddressLegal = PATIENT_ADDRESS.GetInstance(true, PatientAttachment.Apartment);
                    searchInfo.AddressLegal.House.Value = PatientAttachment.RegResidentialAddress.House.Value;
                    searchInfo.AddressLegal.Block.Value = PatientAttachment.RegResidentialAddress.Building.Value;
                    searchInfo.AddressLegal.Flat.Value = PatientAttachment.RegResidentialAddress.Flat.Value;
                    searchInfo.AddressLegal.ZIPCode.Value = PatientAttachment.RegResidentialAddress.PostalIndex.Value;
                    searchInfo.AddressLegal.FreeAddressString.Value = PatientAttachment.RegResidentialAddress.FullAddressText.Value;


                    if (!PatientAttachment.RegResidentialAddress.City.IsEmpty)
                    {
                        Query cityQuery = new Query("AKUZ.CITY");
                        cityQuery.Top = 1;
                        cityQuery.Condition = new Criterion(CITY.siaName,
                            new ConstOperand(PatientAttachment.RegResidentialAddress.City.Value));

                        QueryResult cityResult = cityQuery.Run();

                        if (cityResult.Count > 0)
                        {
                            CITY city = cityResult[0] as CITY;

                            if (city != null)
                            {
                                searchInfo.AddressLegal.City = city;
                            }
                        }
                    }

                    // Unlike the stay-address street lookup, this one also requires the street's
                    // ZIP code to equal the full postal index.
                    if (!PatientAttachment.RegResidentialAddress.Street.IsEmpty &&
                        !PatientAttachment.RegResidentialAddress.PostalIndex.IsEmpty && searchInfo.AddressLegal.City != null)
                    {
                        Query streetQuery = new Query("AKUZ.STREET");
                        streetQuery.Top = 1;
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(STREET.siaName,
                            new ConstOperand(PatientAttachment.RegResidentialAddress.Street.Value)));
                        criteria.Add(new Criterion(STREET.siaZIPCode,
                            new ConstOperand(PatientAttachment.RegResidentialAddress.PostalIndex.Value)));
                        criteria.Add(new Criterion(STREET.sipCity,
                            new BaseObjectOperand("AKUZ.CITY", searchInfo.AddressLegal.City.CityID.Value)));

                        streetQuery.Condition = criteria;

                        QueryResult streetResult = streetQuery.Run();

                        if (streetResult.Count > 0)
                        {
                            STREET street = streetResult[0] as STREET;

                            if (street != null)
                            {
                                searchInfo.AddressLegal.Street = street;
                            }
                        }
                    }

                    if (!PatientAttachment.RegResidentialAddress.IntracityArea.IsEmpty && searchInfo.AddressLegal.City != null)
                    {
                        Query districtQuery = new Query("AKUZ.DISTRICT");
                        districtQuery.Top = 1;
                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(DISTRICT.siaName,
                            new ConstOperand(PatientAttachment.RegResidentialAddress.IntracityArea.Value)));
                        criteria.Add(new Criterion(DISTRICT.sipCity,
                            new BaseObjectOperand("AKUZ.CITY", searchInfo.AddressLegal.City.CityID.Value)));

                        districtQuery.Condition = criteria;

                        QueryResult districtResult = districtQuery.Run();
                        if (districtResult.Count > 0)
                        {
                            DISTRICT district = districtResult[0] as DISTRICT;

                            if (district != null)
                            {
                                searchInfo.AddressLegal.District = district;
                            }
                        }
                    }

                    // Sets the same LegalRegistrationDate as earlier in the handler, from the same
                    // field.
                    if (!PatientAttachment.RegDate.IsNull)
                    {
                        searchInfo.LegalRegistrationDate = PatientAttachment.RegDate.Value;
                    }

                    // телефон и емайл

                    if (!PatientAttachment.PhoneNumber.IsEmpty)
                    {
                        // Phone and e-mail are created only inside the residential-address block,
                        // so they are not passed when RegResidentialAddress is null. Both are
                        // PHONE_NUMBER records that differ only in the PhoneType value.
                        searchInfo.PhoneNumber = PHONE_NUMBER.GetInstance(true, PatientAttachment.Apartment);
                        searchInfo.PhoneNumber.Number.Value = PatientAttachment.PhoneNumber.Value;
                        searchInfo.PhoneNumber.PhoneType.Value = 3;
                    }

                    if (!PatientAttachment.Email.IsEmpty)
                    {
                        searchInfo.Email = PHONE_NUMBER.GetInstance(true, PatientAttachment.Apartment);
                        searchInfo.Email.Number.Value = PatientAttachment.Email.Value;
                        searchInfo.Email.PhoneType.Value = 4;
                    }
                    
                }
                #endregion               

                // A representative record is created when any one of the three name parts is
                // present. All three parts are then copied without emptiness checks, so missing
                // parts are copied as they stand.
                if (!PatientAttachment.PrFamilyName.IsEmpty ||
                    !PatientAttachment.PrFirstName.IsEmpty || !PatientAttachment.PrPatronymic.IsEmpty)
                {
                    searchInfo.PatientParent = PATIENT_PARENTS.GetInstance(true, PatientAttachment.Apartment);

                    searchInfo.PatientParent.FirstName.Value = PatientAttachment.PrFirstName.Value;
                    searchInfo.PatientParent.LastName.Value = PatientAttachment.PrFamilyName.Value;
                    searchInfo.PatientParent.FatherName.Value = PatientAttachment.PrPatronymic.Value;

                    if (!PatientAttachment.PrBirthDate.IsNull)
                    {
                        searchInfo.PatientParent.Birthday.Value = PatientAttachment.PrBirthDate.Value;
                    }

                    // Picks the representative's document the same way as the patient's: sort by
                    // issue date when there are several, take element 0, and fetch its classifier.
                    if (!PatientAttachment.PrDocumentList.IsNull &&
                        PatientAttachment.PrDocumentList.Count > 0)
                    {
                        if (PatientAttachment.PrDocumentList.Count > 1)
                        {
                            PatientAttachment.PrDocumentList.Sort(
                                new LexemList(DOCUMENT.siaIssueDate), new[] { true });
                        }

                        DOCUMENT firstDocument = (DOCUMENT)PatientAttachment.PrDocumentList[0];
                        firstDocument.FetchAttributes = new PathsCollection {
                            new Path(DOCUMENT.sipEhrRusNk0469, Step.All), new Path(Step.All) };
                        firstDocument.Fetch(false);
                        string ehrRusNk0469Code = firstDocument.EhrRusNk0469?.CodeEHR?.Value;

                        if (!string.IsNullOrEmpty(ehrRusNk0469Code))
                        {
                            // No KeyNotFoundException handler here: an unmapped classifier code
                            // for the representative's document falls through to the outer catch
                            // and aborts the search.
                            searchInfo.PatientParent.DocType = UIHelper.GetComponent<TypeMatchesDULHolder>(this,
                                TypeMatchesDULHolder.Key).GetDocTypeByEhrRusNk0469(ehrRusNk0469Code);
                        }

                        if (!firstDocument.Series.IsEmpty)
                        {
                            searchInfo.PatientParent.DocSeries.Value = firstDocument.Series.Value;
                        }

                        if (!firstDocument.Number.IsEmpty)
                        {
                            searchInfo.PatientParent.DocNumber.Value = firstDocument.Number.Value;
                        }

                        if (!firstDocument.IssueDate.IsNull)
                        {
                            searchInfo.PatientParent.DocIssueDate.Value = firstDocument.IssueDate.Value;
                        }

                        if (!firstDocument.IssuerName.IsEmpty)
                        {
                            searchInfo.PatientParent.DocIssueOrg.Value = firstDocument.IssuerName.Value;
                        }

                        // Both IssuerName and IssuerCode write DocIssueOrg; when both are present,
                        // the code is written last and is the value that remains.
                        if (!firstDocument.IssuerCode.IsEmpty)
                        {
                            searchInfo.PatientParent.DocIssueOrg.Value = firstDocument.IssuerCode.Value;
                        }
                    }

                    if (!PatientAttachment.PrSNILS.IsEmpty)
                    {
                        searchInfo.PatientParent.Snils.Value = PatientAttachment.PrSNILS.Value;
                    }

                    if (!PatientAttachment.PrRelation.IsNull)
                    {
                        EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

                        // Maps the stored relation to a "Filiation" enum code in the
                        // representative's Apartment: 0 gives code 2, 1 gives 1, 2 gives 3. Any
                        // other value leaves Filiation unset.
                        switch (PatientAttachment.PrRelation.Value)
                        {
                            case 0: searchInfo.PatientParent.Filiation =
                                        enumHolder["Filiation", 2, searchInfo.PatientParent.Apartment];
                                break;
                            case 1: searchInfo.PatientParent.Filiation =
                                        enumHolder["Filiation", 1, searchInfo.PatientParent.Apartment];
                                break;
                            case 2: searchInfo.PatientParent.Filiation =
                                        enumHolder["Filiation", 3, searchInfo.PatientParent.Apartment];
                                break;
                        }                      
                    }
                }

                 // Opens the card search form in the "registry" mode with the collected criteria
                 // and the schema component taken from this form; the returned object is the
                 // user's selection, or null.
                 object result = OpenFormProcess.Run(new FindAmbulanceCardForm2("registry", searchInfo)
                {
                    SchemaComponent = UIHelper.GetSchemaComponent(this)
                }, true);


                if (result != null)
                {
                    // A result that is not an AMBULANCE_CARD is ignored, but the form is still
                    // marked dirty and refreshed below.
                    AMBULANCE_CARD ambulanceCard = result as AMBULANCE_CARD;

                    if (ambulanceCard != null)
                    {
                        // Rejects a card whose patient differs from the request. First and last
                        // names are compared trimmed and case-insensitively. Patronymics are
                        // compared only when both sides have one. Birth dates must be exactly
                        // equal.
                        if (!ambulanceCard.Patient.FirstName.Value.Trim().ToLower().Equals(
                            PatientAttachment.FirstName.Value.Trim().ToLower()) ||
                            !ambulanceCard.Patient.LastName.Value.Trim().ToLower().Equals(
                            PatientAttachment.FamilyName.Value.Trim().ToLower()) ||
                            (!PatientAttachment.Patronymic.IsEmpty && !ambulanceCard.Patient.FatherName.IsEmpty &&
                            !ambulanceCard.Patient.FatherName.Value.Trim().ToLower().Equals(
                                PatientAttachment.Patronymic.Value.Trim().ToLower())) ||
                            ambulanceCard.Patient.Birthday.Value != PatientAttachment.BirthDate.Value)
                        {
                            // On a mismatch, the user is told and the handler returns before
                            // linking, so the attachment is neither changed nor marked dirty.
                            MessageBox.Show("ФИО или дата рождения пациента отличны от данных запроса");
                            return;
                        }

                        // Starts from the registration paths filled by
                        // FillRegistrationPathsCollection. Every later Add only extends that set
                        // before the single fetch.
                        PathsCollection fetchAttributes = new PathsCollection();
                        FillRegistrationPathsCollection(fetchAttributes);

                        // For message type 2, the patient's sex, birthplace, registration profile,
                        // citizenship, identity document, ENP and full OMS policy data are fetched
                        // too, including the insurer's SMO code and region code and name.
                        if (PatientAttachment.MessageType.Value == 2)
                        {
                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipSex, ENUMS.siaCode));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.siaPlaceOfBirth));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipcRegistration, REGISTRATION.sichProfile));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipEhrRusO00015, EHR_RUS_O00015.siaNameEHR));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipDocType, ENUMS.siaEnumID));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocSeries));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocNumber));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocIssueDate));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocIssueOrg));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocIssueOrgNumber));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, OMS_POLICY.sipInsurer, INSURER.sipOKATO,
                                INSURER_REGION.sipRegion, REGION.siaCode));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, OMS_POLICY.sipInsurer, INSURER.sipOKATO,
                                INSURER_REGION.sipRegion, REGION.siaName));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, OMS_POLICY.siaInsuranceCompanyName));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, OMS_POLICY.sipInsurer, INSURER.siaSmoCod));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.siaENP));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, POLICY.siaSerial));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, POLICY.siaNumber));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, POLICY.siaIssueDate));

                            fetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient,
                                PATIENT.sipPolicyOMS, POLICY.siaValidThrough));
                        }

                        // The card is fetched once with the combined paths, so the patient
                        // assigned next arrives with those attributes loaded.
                        ambulanceCard.FetchAttributes = fetchAttributes;
                        ambulanceCard.Fetch(false);

                        PatientAttachment.Patient = ambulanceCard.Patient;
                    }
                }

                // Runs after a successful link and also when the search returned nothing or a
                // non-card result; the form is marked changed and redrawn in every case that
                // reaches this point.
                SetDirty();
                RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
    }
}
