/*
 * Builds a nested report data object of bed and patient-movement counts for one organisation over
 * the window from BeginDateTime to EndDateTime, optionally narrowed to one division or one bed
 * profile. GetSevenForm prefetches the entity attributes that later code reads, creates the root
 * object and passes control to GetSevenFormLpu. GetSevenFormLpu walks organisation, branches,
 * divisions and bed profiles, calls GetSevenFormInProfile for each profile row, then sums the rows
 * into division and organisation totals. For each profile, SetProfileInfoInSevenForm runs three
 * queries and writes the results under the names in SevenFormFields: a card query, one query
 * holding several counts, and a bed-capacity query. When isSevenForm is true, that step also
 * appends per-patient back-page rows to the backPageDO list, which GetSevenForm creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.SDProcessing;
using AKUZ.Entities;
using VCLib;

namespace AKUZ.Client
{
    /// <summary>
    /// Holds the report selection and window as public fields. The caller must set Lpu, may set
    /// Division and Profile, and then calls GetSevenForm once to get the finished object tree.
    /// </summary>
    public class SevenForm
    {
        /// <summary>
        /// Organisation to report on. GetSevenForm and GetSevenFormLpu use it without a null check,
        /// so it must be set before GetSevenForm is called.
        /// </summary>
        public LPU_MAIN Lpu;
        /// <summary>
        /// Optional division. When it is set and Profile is null, the report covers only this
        /// division and the organisation total is marked -1.
        /// </summary>
        public DIVISION Division;
        /// <summary>
        /// Optional bed profile. It only takes effect together with Division: GetSevenFormLpu adds
        /// nothing when a profile is given without a division.
        /// </summary>
        public STRUCTURE_BED Profile;

        /// <summary>
        /// Start of the reporting window. It is also the point at which ages are measured for the
        /// received-old count and for the old-age bed days.
        /// </summary>
        public DateTime BeginDateTime;
        /// <summary>
        /// End of the reporting window, which the constructor keeps later than BeginDateTime. It is
        /// the point at which ages are measured for the discharge and end-of-window counts.
        /// </summary>
        public DateTime EndDateTime;

        /// <summary>
        /// Supplies the provider from which the EnumHolder is read, for the sex and division-type
        /// comparisons.
        /// </summary>
        private ISchemaComponent schemaComponent;
        public DataObject SevenFormDO;

        /// <summary>
        /// Back-page list, created by GetSevenForm only when isSevenForm is true. SetBackPage
        /// appends to it, so GetSevenFormInProfile must not run with isSevenForm true before
        /// GetSevenForm has set this list.
        /// </summary>
        private DataObjectList backPageDO;

        /// <summary>
        /// Positional map of output field names. Result column i of the count query in
        /// SetProfileInfoInSevenForm is written to entry i, so entries 0 to 15 must stay in the
        /// order of its sixteen subqueries. Entries 16 to 26 are written explicitly by index. The
        /// totals loops read every value here from each profile row, so every name must be set on
        /// each row.
        /// </summary>
        public static Dictionary<int, string> SevenFormFields = new Dictionary<int, string>()
        {
            {0, "ConsistedAtBegin"},
            {1, "Recieved"},
            {2, "RecievedVillager"},
            {3, "RecievedChildren"},
            {4, "RecievedOld"},
            {5, "TransferredFrom"},
            {6, "TransferredTo"},
            {7, "Outcomed"},
            {8, "OutcomedOld"},
            {9, "OutcomedAnotherLPU"},
            {10, "Dead"},
            {11, "DeadChildren"},
            {12, "DeadOld"},
            {13, "ConsistedAtEnd"},
            {14, "ConsistedAtEndOld"},
            {15, "ConsistedAtEndAccompaning"},
            {16, "BedsAtEndFreeMale"},
            {17, "BedsAtEndFreeFemale"},
            {18, "BedsAtTheEnd"},
            {19, "BedsRepair"},
            {20, "AverageBeds"},
            {21, "BedDays"},
            {22, "BedDaysOld"},
            {23, "BedDaysProRepairBeds"},
            {24, "BedDaysAccompaning"},
            {25, "RecievedDayHospital"},
            {26, "OutcomedDayHospital"},
        };

        /// <summary>
        /// Flag columns of a back-page row. SetBackPage starts each card with all six set to false
        /// and then writes all of them.
        /// </summary>
        public static Dictionary<int, string> BackPageFields = new Dictionary<int, string>()
        {
            {0, "RecievedPatients"},
            {1, "RecievedAnotherLPUPatients"},
            {2, "OutcomedPatients"},
            {3, "TransferredToPatients"},
            {4, "TransferredFromPatients"},
            {5, "DeadPatients"}
        };

        /// <summary>
        /// When true, GetSevenForm creates the back-page list and each profile computation appends
        /// rows to it. Set it before calling GetSevenForm.
        /// </summary>
        public bool isSevenForm = true;

        /// <summary>
        /// Stores the window and the schema component. Lpu, Division and Profile are left for the
        /// caller to assign.
        /// </summary>
        public SevenForm(ISchemaComponent schemaComponent, DateTime beginDateTime, DateTime endDateTime)
        {
            BeginDateTime = beginDateTime;
            // A window with no length or a negative length becomes one day from the start. For
            // example, a begin at 08:00 with an equal or earlier end gives an end at 08:00 the
            // next day. This keeps the day-based divisions and loops later on working over a
            // positive span.
            EndDateTime = endDateTime <= beginDateTime ? beginDateTime.AddDays(1): endDateTime;
          
            this.schemaComponent = schemaComponent;
        }

        /// <summary>
        /// Sets fetch paths on the selected entities so that the names, the address, the branches,
        /// the divisions and the profile dates read later are loaded. It then builds the root
        /// object with the window as text, adds the organisation list (and the back-page list when
        /// isSevenForm is true), and fills them through GetSevenFormLpu.
        /// </summary>
        public DataObject GetSevenForm()
        {
            // A new collection replaces any fetch paths that were already on Lpu. Only the paths
            // listed here are requested.
            Lpu.FetchAttributes = new PriteTra.Expression.PathsCollection();
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.siaName));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.siaOGRNCode));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.siaAddressFederalService));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.sipStreet, STREET.siaZIPCode));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.sipRegion, REGION.siaRegionType));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.siaCityType));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.sipCity, CITY.siaName));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.sipStreet, STREET.siaStreetType));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.sipStreet, STREET.siaName));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.siaHouse));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.silAddress, ADDRESS.siaZIPCode));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.sicBranchs, BRANCH.sicDivisions, DIVISION.siaName));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.sicBranchs, BRANCH.sicDivisions, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.sicBranchs, BRANCH.sicDivisions, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaName));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.sicBranchs, BRANCH.sicDivisions, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateBegin));
            Lpu.FetchAttributes.Add(new PriteTra.Expression.Path(LPU_MAIN.sicBranchs, BRANCH.sicDivisions, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd));
            Lpu.Fetch(false);

            if (Division != null)
            {
                // These paths are appended to the existing FetchAttributes collection of Division,
                // not put into a new one.
                Division.FetchAttributes.Add(new PriteTra.Expression.Path(DIVISION.siaName));
                Division.FetchAttributes.Add(new PriteTra.Expression.Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                Division.FetchAttributes.Add(new PriteTra.Expression.Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaName));
                Division.FetchAttributes.Add(new PriteTra.Expression.Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateBegin));
                Division.FetchAttributes.Add(new PriteTra.Expression.Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd));
                Division.Fetch(false);
            }

            if (Profile != null)
            {
                // Only the name is fetched, because the single-profile case reads nothing else
                // from Profile.
                Profile.FetchAttributes = new PriteTra.Expression.PathsCollection { { new PriteTra.Expression.Path(STRUCTURE_BED.siaName) } };
                Profile.Fetch(false);
            }

            var sevenForm = DataObject.GetNewInstance("SevenFormMainObject");
            // Both bounds are stored as text in the dd.MM.yyyy, HH:mm pattern, so a window that
            // does not start at midnight shows its exact hour.
            sevenForm.SetString("BeginDate", BeginDateTime.ToString("dd.MM.yyyy, HH:mm"));
            sevenForm.SetString("EndDate", EndDateTime.ToString("dd.MM.yyyy, HH:mm"));
            // Organisation objects go here. GetSevenFormLpu adds at most one per call.
            var lpuList = sevenForm.SetList("SevenFormInLPU");

            // The back-page list exists only under this flag. SetBackPage is guarded by the same
            // flag, so the two must agree during one GetSevenForm call.
            if (isSevenForm)
            {
                var backpageList = sevenForm.SetList("SevenFormBackPageList");
                backPageDO = backpageList;
            }

            // The fields are passed in, so the selection assigned before this call decides which
            // of the three report shapes is built.
            GetSevenFormLpu(Lpu, Division, Profile, lpuList);

            return sevenForm;
        }

        /// <summary>
        /// Chooses the report shape by which arguments are null. With no division and no profile,
        /// it builds the full tree with division and organisation totals. With a division only, it
        /// builds one division and its total. With all three, it builds a single profile row.
        /// Levels that are not added up get -1 in every total field. With a profile but no
        /// division, none of the branches match and dataObjectList is left unchanged.
        /// </summary>
        public void GetSevenFormLpu(LPU_MAIN lpu, DIVISION division, STRUCTURE_BED profile, DataObjectList dataObjectList)
        {
            if (division == null && profile == null)
            {
                // Full-tree case. It adds one organisation object with name, OGRN code and
                // address, then nests the divisions of every branch under it.
                DataObject lpuObj = dataObjectList.Add("SevenFormLpuObject");
                lpuObj.SetString("LPU", lpu.Name.Value);
                lpuObj.SetString("LpuOgrn", lpu.OGRNCode.Value);
                lpuObj.SetString("LpuAddress", lpu.Address.GetAttributeAsString(ADDRESS.siaAddressFederalService));

                // Each total list holds exactly one object. The organisation sums below read it
                // back as element 0.
                var totalForLPU = lpuObj.SetList("SevenFormLPUTotalList").Add("SevenFormLPUTotalObject");

                // Divisions from all branches go into this one flat list, so the branch level does
                // not appear in the output.
                DataObjectList divisionDataObject = lpuObj.SetList("SevenFormDivisionList");
                foreach (BRANCH branch in lpu.Branchs)
                {
                    foreach (DIVISION currentDivision in branch.Divisions)
                    {
                        var divisionObj = divisionDataObject.Add("SevenFormDivisonObject");
                        divisionObj.SetString("Division", currentDivision.Name.Value);

                        DataObjectList profileDataObject = divisionObj.SetList("SevenFormProfileList");

                        var totalForDivision = divisionObj.SetList("SevenFormDivisionTotalList").Add("SevenFormDivisionTotalObject");

                        // A profile gets a row only if its lifetime overlaps the window. Its
                        // DateBegin must be before EndDateTime, and its DateEnd must be unset or
                        // not earlier than BeginDateTime. A profile that ends exactly at
                        // BeginDateTime is still included.
                        foreach (DIVISION_LINK_STRUCTURE_BED currentProfile in currentDivision.DivisionLinkStructureBeds)
                        {
                            if (currentProfile.StructureBed.DateBegin.Value<EndDateTime)
                                if (currentProfile.StructureBed.DateEnd.IsNull || currentProfile.StructureBed.DateEnd.Value >= BeginDateTime)
                                {
                                    DataObject currentProfileObj = profileDataObject.Add("SevenFormProfileObject");
                                    currentProfileObj.SetString("Profile", currentProfile.StructureBed.Name.Value);

                                    // The row object is passed as profileDOL, so it is filled in
                                    // place. When isSevenForm is true, this call also appends
                                    // back-page rows.
                                    GetSevenFormInProfile(currentProfile.StructureBed, currentDivision, currentProfileObj);
                                }
                        }

                        // Adds up each field over the profile rows of this division. A division
                        // with no overlapping profile gets 0 everywhere. AverageBeds is stored as
                        // a string, and Convert.ToInt32 parses it back here.
                        foreach (string fieldName in SevenFormFields.Values)
                        {
                            int total = 0;

                            foreach (DataObject doProfile in profileDataObject)
                            {
                                total += Convert.ToInt32(doProfile.Fields[fieldName]);
                            }

                            totalForDivision.SetInt(fieldName, total);
                        }
                    }

                    // This runs once per branch, over every division added so far. The
                    // organisation totals are rewritten after each branch, and the values left
                    // after the last branch cover all branches. An organisation with no branches
                    // gets no total fields.
                    foreach (string fieldName in SevenFormFields.Values)
                    {
                        int total = 0;

                        foreach (DataObject doDivision in divisionDataObject)
                        {
                            // Looks up each division's total list by name and reads its single
                            // object. Renaming "SevenFormDivisionTotalList" where it is created
                            // would break this lookup.
                            total += Convert.ToInt32((doDivision.Fields["SevenFormDivisionTotalList"] as DataObjectList)[0].Fields[fieldName]);
                        }

                        totalForLPU.SetInt(fieldName, total);
                    }
                }
                return;
            }

            // Single-division case. The both-null case has already returned, so division is set
            // here.
            if (profile == null)
            {
                DataObject lpuObj = dataObjectList.Add("SevenFormLpuObject");
                lpuObj.SetString("LPU", lpu.Name.Value);
                lpuObj.SetString("LpuOgrn", lpu.OGRNCode.Value);
                lpuObj.SetString("LpuAddress", lpu.Address.GetAttributeAsString(ADDRESS.siaAddressFederalService));

                var totalForLPU = lpuObj.SetList("SevenFormLPUTotalList").Add("SevenFormLPUTotalObject");

                // The division list holds only the selected division, regardless of which branch
                // it belongs to.
                var divisionObj = lpuObj.SetList("SevenFormDivisionList").Add("SevenFormDivisonObject");
                divisionObj.SetString("Division", division.Name.Value);

                DataObject totalForDivision = divisionObj.SetList("SevenFormDivisionTotalList").Add("SevenFormDivisionTotalObject");

                DataObjectList profileList = divisionObj.SetList("SevenFormProfileList");
                // Uses the same date-overlap filter on profiles as the full-tree case.
                foreach (DIVISION_LINK_STRUCTURE_BED currentProfile in division.DivisionLinkStructureBeds)
                {
                    if (currentProfile.StructureBed.DateBegin.Value < EndDateTime)
                        if (currentProfile.StructureBed.DateEnd.IsNull || currentProfile.StructureBed.DateEnd.Value >= BeginDateTime)
                        {
                            DataObject currentProfileObj = profileList.Add("SevenFormProfileObject");
                            currentProfileObj.SetString("Profile", currentProfile.StructureBed.Name.Value);

                            GetSevenFormInProfile(currentProfile.StructureBed, division, currentProfileObj);
                        }
                }

                foreach (string fieldName in SevenFormFields.Values)
                {
                    int total = 0;

                    foreach (DataObject doProfile in profileList)
                    {
                        total += Convert.ToInt32(doProfile.Fields[fieldName]);
                    }

                    // The division total is the sum over this division's profile rows.
                    totalForDivision.SetInt(fieldName, total);
                    // -1 marks the organisation total as not computed, because only one division
                    // was processed.
                    totalForLPU.SetInt(fieldName, -1);
                }
                return;
            }

            // Single-profile case. The given profile is reported directly, without the
            // date-overlap filter used in the loops above.
            if (lpu != null && division != null && profile != null)
            {
                DataObject lpuObj = dataObjectList.Add("SevenFormLpuObject");
                lpuObj.SetString("LPU", lpu.Name.Value);
                lpuObj.SetString("LpuOgrn", lpu.OGRNCode.Value);
                lpuObj.SetString("LpuAddress", lpu.Address.GetAttributeAsString(ADDRESS.siaAddressFederalService));

                var totalForLPU = lpuObj.SetList("SevenFormLPUTotalList").Add("SevenFormLPUTotalObject");

                var divisionObj = lpuObj.SetList("SevenFormDivisionList").Add("SevenFormDivisonObject");
                divisionObj.SetString("Division", division.Name.Value);

                DataObject totalForDivision = divisionObj.SetList("SevenFormDivisionTotalList").Add("SevenFormDivisionTotalObject");
                
                DataObject profileObj = divisionObj.SetList("SevenFormProfileList").Add("SevenFormProfileObject");
                profileObj.SetString("Profile", profile.Name.Value);

                // Fills profileObj in place, exactly as a profile row in the other shapes is
                // filled.
                GetSevenFormInProfile(profile, division, profileObj);

                foreach (string fieldName in SevenFormFields.Values)
                {
                    // Both totals are -1, because the single profile row is the only data.
                    totalForDivision.SetInt(fieldName, -1);
                    totalForLPU.SetInt(fieldName, -1);
                }
                return;
            }
            
        }

        /// <summary>
        /// Fills profileDOL when it is given, otherwise a new SevenFormInProfile object. It returns
        /// whichever object was filled.
        /// </summary>
        public DataObject GetSevenFormInProfile(STRUCTURE_BED profile, DIVISION division, DataObject profileDOL = null)
        {
            var sevenFormProfile = profileDOL ??  DataObject.GetNewInstance("SevenFormInProfile");

            SetProfileInfoInSevenForm(sevenFormProfile, profile, division);
            return sevenFormProfile;
        }

        /// <summary>
        /// Computes every SevenFormFields value for one division-and-profile pair into dol. It
        /// loads the overlapping cards, runs one query for the sixteen movement counts, sums bed
        /// capacity, derives free beds and day totals from the cards in memory, and then fills the
        /// back page.
        /// </summary>
        private void SetProfileInfoInSevenForm(DataObject dol, STRUCTURE_BED profile, DIVISION division)
        {

            var provider = schemaComponent.CI.Provider;
            // Sex values 1 and 2 and the division type are compared against entries of this holder
            // with Equals.
            var enumholder = provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key).Get<EnumHolder>();

            List<MOVEMENTS_DIVISION_CARD> cards = new List<MOVEMENTS_DIVISION_CARD>();

            // Loads every card for this division and profile whose stay overlaps the window:
            // admitted before EndDateTime, and discharged after BeginDateTime or not yet. The
            // return attributes fetch the dates, the movement types, the patient's sex, name and
            // birthday, and the accompanying persons, all of which the loops below and SetBackPage
            // read.
            PriteTra.Expression.Query findCards = new PriteTra.Expression.Query("AKUZ.MOVEMENTS_DIVISION_CARD")
            {
                Condition = new PriteTra.Expression.Criteria()
                {
                    { MOVEMENTS_DIVISION_CARD.sipDivision, division },
                    { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile },
                    { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less },
                    new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                    {
                        { MOVEMENTS_DIVISION_CARD.siaRealDateOut, null },
                        { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater }
                    }
                },
                ReturnAttributes = new PriteTra.Expression.PathsCollection
                {
                    MOVEMENTS_DIVISION_CARD.siaRealDateIn,
                    MOVEMENTS_DIVISION_CARD.siaRealDateOut,
                    new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut),
                    new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn),
                    new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex),
                    new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO),
                    new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                    new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAccompanys, ACCOMPANY.sipSex),
                    new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAccompanys, ACCOMPANY.siaDateBegin),
                    new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicAccompanys, ACCOMPANY.siaDateEnd),
                }
            };

            // The cards are copied into a list because they are iterated several times below and
            // again in SetBackPage.
            foreach (MOVEMENTS_DIVISION_CARD card in findCards.Run())
            {
                cards.Add(card);
            }
          
            //Данные на начало суток
            PriteTra.Expression.Criteria criteria1Men = new PriteTra.Expression.Criteria()
            {
                                    { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex), enumholder["Sex", 1]},
                                    { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), BeginDateTime.AddYears(-60), PriteTra.Expression.CriterionOperator.Less }
            };
            // Sex value 2, born more than 55 years before BeginDateTime. Together with
            // criteria1Men it forms criteria1.
            PriteTra.Expression.Criteria criteria2Men = new PriteTra.Expression.Criteria()
            {
                                    { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex), enumholder["Sex", 2]},
                                    { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), BeginDateTime.AddYears(-55), PriteTra.Expression.CriterionOperator.Less }
            };

            // Matches a patient of sex value 1 older than 60, or of sex value 2 older than 55, at
            // BeginDateTime. Only the received-old column uses it.
            PriteTra.Expression.Criteria criteria1 = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                {
                    criteria1Men,
                    criteria2Men
                };

            // Uses the same thresholds as criteria1, but ages are measured at EndDateTime.
            PriteTra.Expression.Criteria criteria3Men = new PriteTra.Expression.Criteria()
            {
                                    { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex), enumholder["Sex", 1]},
                                    { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), EndDateTime.AddYears(-60), PriteTra.Expression.CriterionOperator.Less }
            };
            PriteTra.Expression.Criteria criteria4Men = new PriteTra.Expression.Criteria()
            {
                                    { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex), enumholder["Sex", 2]},
                                    { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), EndDateTime.AddYears(-55), PriteTra.Expression.CriterionOperator.Less }
            };

            // Used for the discharged-old, dead-old and consisted-at-end-old columns, which
            // concern the end of the window.
            PriteTra.Expression.Criteria criteria2 = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
            {
                criteria3Men,
                criteria4Men
            };

            // One query that returns a single row (Top = 1) whose sixteen columns are count
            // subqueries. Column i is written to SevenFormFields[i]. Inserting, removing or moving
            // a subquery therefore shifts every later field. Admission columns filter RealDateIn,
            // discharge columns filter RealDateOut, and both use strict bounds on BeginDateTime
            // and EndDateTime. The last column counts ACCOMPANY records instead of cards.
            PriteTra.Expression.QueryValue value = new PriteTra.Expression.QueryValue()
            {
                Top = 1,
                EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                Value = new PriteTra.Expression.LexemList()
                {
                    new PriteTra.Expression.QueryValue()
                    {
                        // Counts cards admitted before BeginDateTime and not discharged by then,
                        // which are the patients present when the window opens. The end-of-window
                        // columns near the bottom repeat this pattern using EndDateTime.
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                            {
                                { MOVEMENTS_DIVISION_CARD.siaRealDateOut, null},
                                { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater }
                            },
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, BeginDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                        },

                    new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeIn, 2, true },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                    new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeIn, 2, true },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less },
                            { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation), 1}
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                    new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeIn, 2, true },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less },
                            { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), BeginDateTime.AddYears(-17), PriteTra.Expression.CriterionOperator.Greater }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                     new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            criteria1,
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeIn, 2, true},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                    new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeIn, 2},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                     new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeOut, 1},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                    new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                            {
                                { MOVEMENTS_DIVISION_CARD.sichMovementTypeOut, 3},
                                { MOVEMENTS_DIVISION_CARD.sichMovementTypeOut, 7}
                            },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                    new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            criteria2,
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                    new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeOut, 7},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                    new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeOut, 6},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                      new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeOut, 6},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Less },
                            { new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday), EndDateTime.AddYears(-17), PriteTra.Expression.CriterionOperator.Greater }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                     new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            criteria2,
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.sichMovementTypeOut, 6},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, BeginDateTime, PriteTra.Expression.CriterionOperator.Greater },
                            { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                     new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                            {
                                { MOVEMENTS_DIVISION_CARD.siaRealDateOut, null},
                                { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Greater }
                            },
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                     new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                        Condition = new PriteTra.Expression.Criteria()
                        {
                            criteria2,
                            new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                            {
                                { MOVEMENTS_DIVISION_CARD.siaRealDateOut, null},
                                { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Greater }
                            },
                            { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                            { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                            { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less }
                        },
                        Value = new PriteTra.Expression.Count()
                    },

                     new PriteTra.Expression.QueryValue()
                    {
                        EntityName = "AKUZ.ACCOMPANY",
                        Condition = new PriteTra.Expression.CriterionChildExists()
                        {
                            EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD",
                            Path = new PriteTra.Expression.Path(ACCOMPANY.sipMovement, MOVEMENT.sicMovementsDivisionCards),
                            Condition = new PriteTra.Expression.Criteria()
                            {
                                new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                                {
                                    { MOVEMENTS_DIVISION_CARD.siaRealDateOut, null},
                                    { MOVEMENTS_DIVISION_CARD.siaRealDateOut, EndDateTime, PriteTra.Expression.CriterionOperator.Greater }
                                },
                                { MOVEMENTS_DIVISION_CARD.sipDivision, division},
                                { MOVEMENTS_DIVISION_CARD.sipStructureBed, profile},
                                { MOVEMENTS_DIVISION_CARD.siaRealDateIn, EndDateTime, PriteTra.Expression.CriterionOperator.Less },
                            }
                        },
                        Value = new PriteTra.Expression.Count()
                    },
                }
            };

            // All sixteen counts come back in one round trip.
            PriteTra.Common.QueryValueResult results = value.Run();

            dol.SetDataObject("RecievedInProfile");
            // Writes each column of row 0 to the field at the same index. This depends on the
            // subquery order matching entries 0 to 15 of SevenFormFields.
            for (int i = 0; i < results[0].Length; i++)
            {
                dol.SetInt(SevenFormFields[i], Convert.ToInt32(results[0, i]));
            }
            
            // The two day-hospital fields are always written as 0 here, so the totals loops find a
            // value for them.
            dol.SetInt(SevenFormFields[25], 0);
            dol.SetInt(SevenFormFields[26], 0);

            //Подсчёт кол-ва мужчин и женщин 
            int MenCount = 0;
            // Counts patients and their accompanying persons among the overlapping cards. Anyone
            // whose sex is not value 1 goes into WomenCount. Both counts are later taken away from
            // the free-bed figures.
            int WomenCount = 0;

            foreach (MOVEMENTS_DIVISION_CARD card in cards)
            {
                if (card.Movement.EmergencyEvent.AmbulanceCard.Patient.Sex.Equals(enumholder["Sex", 1]))
                {
                    MenCount++;
                }
                else
                {
                    WomenCount++;
                }

               foreach (ACCOMPANY accompany in card.Movement.Accompanys)
               {
                   if (accompany.Sex.Equals(enumholder["Sex", 1]))
                   {
                       MenCount++;
                   }
                   else
                   {
                       WomenCount++;
                   }
               }
            }
            
            // Accumulators written at the end by field index: DS1 to 16, DS2 to 17, DS5 to 18, DS6
            // to 19, DS8 to 20, DS3 to 21, DS7 to 22 and DS9 to 24.
            int DS1=0;
            int DS2=0;
            int DS3=0;
            int DS5=0;
            int DS6=0;
            int DS7=0;
            int DS8=0;
            int DS9=0;

            // Selects bed-capacity records for this division-profile link that start before
            // EndDateTime and end after it or never, which are the records in force at the end of
            // the window. Several matching records are added together.
            PriteTra.Expression.Query findBeds = new PriteTra.Expression.Query("AKUZ.AMOUNT_BED")
            {
                Condition = new PriteTra.Expression.Criteria()
                {
                    { new PriteTra.Expression.Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipStructureBed), profile},
                    { new PriteTra.Expression.Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision), division },
                    { AMOUNT_BED.siaDateBegin, EndDateTime, PriteTra.Expression.CriterionOperator.Less },
                new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                {
                        { AMOUNT_BED.siaDateEnd, null },
                        { AMOUNT_BED.siaDateEnd, EndDateTime, PriteTra.Expression.CriterionOperator.Greater }
                }

            }
            };
            findBeds.ReturnAttributes = new PriteTra.Expression.PathsCollection();
            findBeds.ReturnAttributes.Add(new PriteTra.Expression.Path(AMOUNT_BED.siaBedsCount));
            findBeds.ReturnAttributes.Add(new PriteTra.Expression.Path(AMOUNT_BED.siaRepairBed));
            findBeds.ReturnAttributes.Add(new PriteTra.Expression.Path(AMOUNT_BED.siaMaleBed));
            findBeds.ReturnAttributes.Add(new PriteTra.Expression.Path(AMOUNT_BED.siaFemaleBed));
            PriteTra.Common.QueryResult results1 = findBeds.Run();

            // When no record matches, every bed sum stays 0. The free-bed figures then become the
            // negative occupant counts.
            if (results1.Count != 0)
            {
                foreach (AMOUNT_BED amountBed in results1)
                {
                    DS5 += amountBed.BedsCount.Value;
                    DS6 += amountBed.RepairBed.Value;
                      //Кол-во свободных мужских коек на конец суток
                    DS1 += amountBed.MaleBed.Value;
                    //Кол-во свободных женских коек на конец суток
                    DS2 += amountBed.FemaleBed.Value;
                }
            }
            // Free beds are capacity minus occupants. For example, 20 beds of one sex with 3
            // patients and 1 accompanying person of that sex gives 16. The result can be negative.
            DS1 = DS1 - MenCount;
            DS2 = DS2 - WomenCount;

            int maximumPatientsOnDay = 0;
            int countPatientsOnDay = 0;
            for (DateTime currentDate = BeginDateTime; currentDate < EndDateTime; currentDate = currentDate.AddDays(1))
            {
                foreach (MOVEMENTS_DIVISION_CARD card in cards)
                {
                    countPatientsOnDay += ((card.RealDateIn.Value <= currentDate) && (card.RealDateOut.IsNull || card.RealDateOut.Value >= currentDate)) ? 1 : 0;
                }
                maximumPatientsOnDay = countPatientsOnDay > maximumPatientsOnDay ? countPatientsOnDay : maximumPatientsOnDay;
            }

            DS8 = Convert.ToInt32(((EndDateTime - BeginDateTime).Days == 0) ? maximumPatientsOnDay / 1 : maximumPatientsOnDay / (EndDateTime - BeginDateTime).Days);

            // Bed days per card: the stay is clipped to the window and counted in whole days with
            // TimeSpan.Days, which drops any part day. For example, in a three-day window, a card
            // admitted 1.5 days in and still present adds 1 day.
            foreach (MOVEMENTS_DIVISION_CARD card in cards)
            {
                // The start is clipped to BeginDateTime for cards admitted before the window.
                DateTime BeginDateCount = card.RealDateIn.Value > BeginDateTime ? card.RealDateIn.Value : BeginDateTime;
                // An open stay, or one ending after the window, is clipped to EndDateTime.
                DateTime EndDateCount = (!card.RealDateOut.IsNull && card.RealDateOut.Value < EndDateTime) ? card.RealDateOut.Value : EndDateTime;

                DS3 += (EndDateCount - BeginDateCount).Days;

                // Old-age bed days use the criteria1 thresholds, with age measured at
                // BeginDateTime.
                if (card.Movement.EmergencyEvent.AmbulanceCard.Patient.Sex.Equals(enumholder["Sex", 1]))
                {
                    if(card.Movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value < BeginDateTime.AddYears(-60))
                        DS7 += (EndDateCount-BeginDateCount).Days;
                }
                else
                {
                    if (card.Movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value < BeginDateTime.AddYears(-55))
                        DS7+= (EndDateCount - BeginDateCount).Days;
                }

                // Each accompanying person adds whole days from its DateBegin to its DateEnd if
                // that comes before the card's clipped end. Otherwise it adds days up to the
                // clipped end.
                foreach (ACCOMPANY accompany in card.Movement.Accompanys)
                {
                    if(!accompany.DateEnd.IsNull && accompany.DateEnd.Value < EndDateCount)
                    DS9 += (accompany.DateEnd.Value - accompany.DateBegin.Value).Days;
                    else DS9 += (EndDateCount - accompany.DateBegin.Value).Days;
                }
            }
            
            // AverageBeds is written as a string and the other values as ints. The totals loops
            // parse both with Convert.ToInt32.
            dol.SetInt(SevenFormFields[16], DS1);
            dol.SetInt(SevenFormFields[17], DS2);
            dol.SetInt(SevenFormFields[18], DS5);
            dol.SetInt(SevenFormFields[19], DS6);
            dol.SetString(SevenFormFields[20], DS8.ToString());
            dol.SetInt(SevenFormFields[21], DS3);
            dol.SetInt(SevenFormFields[22], DS7);
            dol.SetInt(SevenFormFields[23], DS7);
            dol.SetInt(SevenFormFields[24], DS9);

            // Runs once per profile with that profile's cards, so a patient with cards in several
            // profiles can get several back-page rows.
            if (isSevenForm)
            {
                SetBackPage(cards);
            }
        }

        /// <summary>
        /// Adds one back-page row for each card admitted or discharged within the window, with the
        /// patient's name and six flags. It appends to backPageDO, so GetSevenForm must have
        /// created that list.
        /// </summary>
        private void SetBackPage(List<MOVEMENTS_DIVISION_CARD> cards)
        {
            foreach (MOVEMENTS_DIVISION_CARD card in cards)
            {
                // New flags for each card, all six starting false, so every row carries every
                // column.
                Dictionary<string, bool> data = new Dictionary<string, bool>();

                bool isInBackPage = false;

                foreach (string fieldName in BackPageFields.Values) {
                    data.Add(fieldName, false);
                }

                //Поступили
                if (card.RealDateIn.Value >= BeginDateTime)
                {
                    // A card counts as received when it was admitted at or after BeginDateTime.
                    // The card query has already limited admissions to before EndDateTime.
                    data[BackPageFields[0]] = true;

                    // The second flag is set if any of the event's hospitalisation referrals
                    // points to a division of DivisionType value 2. The EnumHolder is fetched
                    // again for each referral.
                    foreach (HOSPITALIZATION_REFERRAL referral in card.Movement.EmergencyEvent.HospitalizationReferrals)
                    {
                        if (referral.Division != null && referral.Division.DivisionType.Equals(schemaComponent.CI.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key).Get<EnumHolder>()["DivisionType", 2]))
                        {
                            data[BackPageFields[1]] = true;
                        }
                    }

                    isInBackPage = true;
                }

                //Выписали
                if (!card.RealDateOut.IsNull && card.RealDateOut.Value < EndDateTime)
                {
                    // A card counts as discharged when RealDateOut is set and before EndDateTime.
                    // MovementTypeOut 1, 7 or 6 then sets one more flag, tested in that order. Any
                    // other type sets none.
                    data[BackPageFields[2]] = true;

                    if (card.MovementTypeOut.Value.Equals(1))
                    {
                        data[BackPageFields[3]] = true;
                    } 
                    else if (card.MovementTypeOut.Value.Equals(7))
                    {
                        data[BackPageFields[4]] = true;
                    }else if(card.MovementTypeOut.Value.Equals(6))
                    {
                        data[BackPageFields[5]] = true;
                    }

                    isInBackPage = true;
                }

                // Cards that were present for the whole window, neither admitted nor discharged in
                // it, get no row.
                if (isInBackPage)
                {
                    var backPage = backPageDO.Add("SevenFormBackPageObject");
                    // The name comes from the patient path that the card query fetched.
                    backPage.SetString("PatientsFIO", card.Movement.EmergencyEvent.AmbulanceCard.Patient.FIO.Value);
                    // Each flag becomes a boolean field named after its key.
                    foreach (string fieldName in data.Keys)
                    {
                        backPage.SetBool(fieldName, data[fieldName]);
                    }
                }
            }
        }
    }
}
