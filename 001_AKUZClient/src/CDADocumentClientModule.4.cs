/*
 * Copies fetched NBINFO and LABODELI section values, and the participant's name and identity
 * document, into the BIRTH_CERTIFICATE entity that hangs off each section's CdaBirthSertificate.
 * It also keeps CurrentFormEhrRefBookHolder, a static map of validated reference books keyed by
 * code and document type. HolderInitialization refills that map from a document, and GetRefBook
 * reads it, so the map must be refilled for the current document before lookups. formAddInfoForCda
 * decides which CDA document types get the additional-information form and lays out its payment,
 * documented-event and route-info rows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using VCLib.Common;
using VCLib.DesignTime;
using VCLib.Client;
using VCLib.Logging;
using VCLib.Entities;
using VMP.Entities;
using EHR.Entities;
using PHARM.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using FIAS.Entities;

using AKUZ.Client.Messages;

using PriteTra;
using PriteTra.Expression;

using PriteTra.UI;
using System.ComponentModel.Design;
using AKUZ.Common;
using AKUZ.Client.AKDesign;
using AKUZ.Client.Util;
using VCLib.Sign;
using AKUZ.Entities;

using AKUZ.Common.MessageObjects;
using System.Linq;
using Recipe.Common;
using Recipe.Common.Store;

namespace AKUZ.Client
{
    partial class CDADocumentClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Loads the listed attributes of both sections, then maps them onto the birth certificate
        /// reached through nbinfo. Reference-book ids are turned into the certificate's zero-based
        /// codes. Always returns true; nothing here reports a failed mapping.
        /// </summary>
        private bool NBInfoProcessing( CDA_SECTION_NBINFO nbinfo, CDA_SECTION_LABODELI labodeli)
        {
            // Each attribute read further down is first registered as a fetch path, so the
            // following Fetch loads it. A value read below but not listed here is not loaded by
            // this method.
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.siaLastName));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.siaChildCountInFamily));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.siaBirthMass));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.siaBirthHeight));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.siaChildCountInParturition));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.siaBirthDate));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.siaBirthTime));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.sipSex, ENUMS.siaCode));
            // Multi-hop paths pull the region, district and city names through the address and
            // city in the same fetch, which the address block further down reads.
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.sipKLADRAddr, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.sipKLADRAddr, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.sipKLADRAddr, PATIENT_ADDRESS.sipCity, CITY.siaName));
            nbinfo.FetchAttributes.Add(new Path(CDA_SECTION_NBINFO.sipEhrRusPrk438, EHR_RUS_PRK438.siaIdEHR));
            nbinfo.Fetch(false);

            // Same register-then-Fetch pattern for the second section. Its values are written to
            // the certificate taken from nbinfo, so both sections fill one certificate.
            labodeli.FetchAttributes.Add(new Path(CDA_SECTION_LABODELI.sipEhrRusAnhco4hvbo, EHR_RUS_ANHCO4HVBO.siaIdEHR));
            labodeli.FetchAttributes.Add(new Path(CDA_SECTION_LABODELI.lanlenorChildCount));
            labodeli.FetchAttributes.Add(new Path(CDA_SECTION_LABODELI.lanlenorFirstContactDate));
            labodeli.FetchAttributes.Add(new Path(CDA_SECTION_LABODELI.sipEhrRusNoterddv83, EHR_RUS_NOTERDDV83.siaIdEHR));
            labodeli.Fetch(false);
            AKUZ.Entities.BIRTH_CERTIFICATE birthCertificate = nbinfo.CdaBirthSertificate.BirthCertificate;
            // Every copy is guarded by IsEmpty or IsNull. A missing source value leaves whatever
            // the certificate already holds rather than clearing it.
            if (!nbinfo.LastName.IsEmpty) { birthCertificate.ChildLastName.Value = nbinfo.LastName.Value; }
            if(!nbinfo.ChildCountInFamily.IsNull) { birthCertificate.ChildNumber.Value = nbinfo.ChildCountInFamily.Value; }
            if (!nbinfo.BirthMass.IsNull) { birthCertificate.ChildWeight.Value = nbinfo.BirthMass.Value; }
            if (!nbinfo.BirthHeight.IsNull) { birthCertificate.ChildLength.Value = nbinfo.BirthHeight.Value; }
            if (!nbinfo.ChildCountInParturition.IsNull) { birthCertificate.ChildBirthNumber.Value = nbinfo.ChildCountInParturition.Value; }
            // The birth time is copied only under the birth date's check, so a time without a date
            // is not copied.
            if (!nbinfo.BirthDate.IsNull)
            {
                birthCertificate.ChildBirthTime.Value = nbinfo.BirthTime.Value;
                birthCertificate.ChildBirthday.Value = nbinfo.BirthDate.Value;
            }
            if (nbinfo.Sex != null)
            {
                // Sex code 1 maps to 0 and every other code maps to 1. For example, code 2 gives
                // 1, and so does any unexpected code.
                if (nbinfo.Sex.Code.Value == 1) birthCertificate.Sex.Value = 0;
                else birthCertificate.Sex.Value = 1;
            }
            if (nbinfo.EhrRusPrk438 != null)
            {
                // Only ids 1 and 2 are mapped, to 0 and 1. Any other id leaves ChildBirthLocation
                // unchanged because the switch has no default.
                switch (nbinfo.EhrRusPrk438.IdEHR.Value)
                {
                    case 1: birthCertificate.ChildBirthLocation.Value = 0; break;
                    case 2: birthCertificate.ChildBirthLocation.Value = 1; break;
                }
            }
            // The city name is copied whenever a city exists. Region and district names are copied
            // only when those links are present, so a partial address fills only some of the three
            // fields.
            if (nbinfo.KLADRAddr != null && nbinfo.KLADRAddr.City != null)
            {
                if (nbinfo.KLADRAddr.City.Region != null)
                    birthCertificate.ChildBirthAddressSubject.Value = nbinfo.KLADRAddr.City.Region.Name.Value;
                if (nbinfo.KLADRAddr.City.Rajon != null)
                    birthCertificate.ChildBirthAddressDistrict.Value = nbinfo.KLADRAddr.City.Rajon.Name.Value;
                birthCertificate.ChildBirthAddressCity.Value = nbinfo.KLADRAddr.City.Name.Value;
            }
            if (labodeli.EhrRusAnhco4hvbo != null)
            {
                // Ids 1, 2 and 3 become 0, 1 and 2, which is one less than the id. Other ids leave
                // BirthAttendant untouched.
                switch (labodeli.EhrRusAnhco4hvbo.IdEHR.Value)
                {
                    case 1: birthCertificate.BirthAttendant.Value = 0; break;
                    case 2: birthCertificate.BirthAttendant.Value = 1; break;
                    case 3: birthCertificate.BirthAttendant.Value = 2; break;
                }
            }
            if (labodeli.EhrRusNoterddv83 != null)
            {
                // Ids 1 and 2 become 0 and 1. Any other id leaves ChildWasBirth as it was.
                switch (labodeli.EhrRusNoterddv83.IdEHR.Value)
                {
                    case 1: birthCertificate.ChildWasBirth.Value = 0; break;
                    case 2: birthCertificate.ChildWasBirth.Value = 1; break;
                }
            }
            // BirthPlace is set to 0 unconditionally, replacing any earlier value, whatever was
            // fetched.
            birthCertificate.BirthPlace.Value = 0;
            if (!labodeli.ChildCount.IsNull) { birthCertificate.BornsNumber.Value = labodeli.ChildCount.Value; }
            if (!labodeli.FirstContactDate.IsNull) { birthCertificate.FirstAppearance.Value = labodeli.FirstContactDate.Value; }
            return true;
        }

        /// <summary>
        /// Loads the participant's names and document fields, writes them to the certificate as
        /// recipient data, and marks whether the recipient matches the mother. Always returns true.
        /// </summary>
        private bool ParticipantProcessing( CDA_PARTICIPANT_BIRTH_CERT participant, CDA_SECTION_MOTHINFO_BIRTH_CERT motherinfo)
        {
            participant.FetchAttributes.Add(new Path(CDA_PARTICIPANT.siaLastname));
            participant.FetchAttributes.Add(new Path(CDA_PARTICIPANT.siaFirstName));
            participant.FetchAttributes.Add(new Path(CDA_PARTICIPANT.siaFatherName));
            participant.FetchAttributes.Add(new Path(CDA_PARTICIPANT.siaDocumentNumber));
            participant.FetchAttributes.Add(new Path(CDA_PARTICIPANT.siaDocumentSeria));
            participant.FetchAttributes.Add(new Path(CDA_PARTICIPANT.siaIssueOrgName));
            participant.FetchAttributes.Add(new Path(CDA_PARTICIPANT.sipEhrRusNn5meatu5t,EHR_RUS_NN5MEATU5T.siaNameEHR));
            participant.Fetch(false);

            AKUZ.Entities.BIRTH_CERTIFICATE birthCertificate = participant.CdaBirthSertificate.BirthCertificate;
            // The three names are copied without checks, so an empty participant value overwrites
            // the certificate's existing name.
            birthCertificate.RecipientLastName.Value = participant.Lastname.Value;
            birthCertificate.RecipientFirstName.Value = participant.FirstName.Value;
            birthCertificate.RecipientFatherName.Value = participant.FatherName.Value;

            // The document text is built as "type, series number, issuer", with missing parts
            // dropped. For example, series S, number 100 and issuer X with no type give "S 100,
            // X". Type T with number 100 and no series gives "T, 100".
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            if (participant.EhrRusNn5meatu5t != null)
            {
                str.Append(participant.EhrRusNn5meatu5t.NameEHR.Value);
            }
            if (!participant.DocumentSeria.IsEmpty)
            {
                if (str.Length > 0) str.Append(", ");
                str.Append(participant.DocumentSeria.Value);
            }
            if (!participant.DocumentNumber.IsNull)
            {
                if (str.Length > 0)
                {
                    // A number right after a series is joined by a space, and after anything else
                    // by ", ". This keeps series and number together as one item.
                    if (!participant.DocumentSeria.IsEmpty) str.Append(" ");
                    else str.Append(", ");
                }
                str.Append(participant.DocumentNumber.Value);
            }
            if (!participant.IssueOrgName.IsEmpty)
            {
                if (str.Length > 0) str.Append(", ");
                str.Append(participant.IssueOrgName.Value);
            }
            // When all four parts are missing the builder is empty, and RecipientDocument keeps
            // its previous value instead of being set to an empty string.
            if (str.Length > 0)
            {
                birthCertificate.RecipientDocument.Value = str.ToString();
            }
            // The non-short-circuit & evaluates all three comparisons. IsMother becomes true only
            // when last, first and father names all equal the mother section's values, and false
            // if any one differs.
            if ((birthCertificate.RecipientLastName.Value == motherinfo.LastName.Value)
                        & (birthCertificate.RecipientFirstName.Value == motherinfo.FirstName.Value)
                        & (birthCertificate.RecipientFatherName.Value == motherinfo.FatherName.Value))
            {
                birthCertificate.IsMother.Value = true;
            }
            else
            {
                birthCertificate.IsMother.Value = false;
            }

            return true;
        }

        /// <summary>
        /// Static component key identifying this module under the AKUZ group.
        /// </summary>
        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "CDADocumentClientModule");
        public static bool IsParamEntity = false;

        /// <summary>
        /// The setter is private, so only this class can turn the flag on; it starts false.
        /// </summary>
        public static bool IsVIMISSendButtonsEnabled { get; private set; } = false;

        /// <summary>
        /// Same pattern: false until this class sets it.
        /// </summary>
        public static bool EnableCdaDeathCertificateV5 { get; private set; } = false;

        /// <summary>
        /// Looks up a validated reference book for the current form by a normalized code and an
        /// optional document type id. The holder is filled by HolderInitialization, so lookups
        /// reflect the document last passed to it.
        /// </summary>
        public static EHR.Entities.MessageObjects.EhrRefBooks GetRefBook(string code, String documentTypeId = null)
        {
            String[] codes = code.Split('_');
            if (codes.Length > 2)
            {
                // A code with at least two '_' is keyed by its third underscore-separated segment, so
                // "A_B_C" looks up "C". A code with exactly one underscore, such as "A_B", uses its
                // first segment. A code with no
                // underscore is used whole. A null code throws before the split.
                code = codes[2];
            }
            else
            {
                code = codes[0];
            }
            // The lookup key pairs the reduced code with documentTypeId. The same code under
            // different document types therefore resolves to different entries, according to the
            // key struct's equality.
            PELVETEC.Common.MessageObjects.EhrRefBookStruct currentAKUZRefBookStruct = new PELVETEC.Common.MessageObjects.EhrRefBookStruct(code, documentTypeId);
            EHR.Entities.MessageObjects.EhrRefBooks res;
            // On a miss TryGetValue leaves res at its type's default value, and that default is
            // returned.
            CurrentFormEhrRefBookHolder.TryGetValue(currentAKUZRefBookStruct, out res);
            return res;
        }

        /// <summary>
        /// Rebuilds the static holder from one document's ValidatedRefBooks. Entries from the
        /// previous document are discarded first. A null or empty list leaves the holder empty, so
        /// every later GetRefBook misses.
        /// </summary>
        public static void HolderInitialization(AKUZ.Entities.CDA_DOCUMENT cdaDocument)
        {
            if (CurrentFormEhrRefBookHolder.Count != 0)
            {
                CurrentFormEhrRefBookHolder.Clear();
            }

            if (cdaDocument.ValidatedRefBooks != null && cdaDocument.ValidatedRefBooks.Count > 0)
            {
                foreach (EHR.Entities.MessageObjects.EhrRefBooks ehrRefBook in cdaDocument.ValidatedRefBooks)
                {
                    PELVETEC.Common.MessageObjects.EhrRefBookStruct refBook = new PELVETEC.Common.MessageObjects.EhrRefBookStruct(ehrRefBook.Code, ehrRefBook.CDADocumentType);
                    EHR.Entities.MessageObjects.EhrRefBooks check;

                    // When two books share the same code and document type, the first one in the
                    // list is kept and later ones are skipped. This avoids the exception Add would
                    // throw on a duplicate key.
                    if (!CurrentFormEhrRefBookHolder.TryGetValue(refBook, out check))
                    {
                        CurrentFormEhrRefBookHolder.Add(refBook, ehrRefBook);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for the document types listed in its branches and false for all others. The
        /// is checks also match subclasses, and the first branch that matches wins, so a subclass
        /// of a type in an earlier branch takes that branch's layout.
        /// </summary>
        private static bool formAddInfoForCda(AKUZ.Entities.CDA_DOCUMENT cd, CdaAdditionalInformationForm form = null)
        {
            //существует протоколов так много, поэтому конкретизируем лишь этих
            if ((cd is AKUZ.Entities.CDA_ABSENCE_CONTACTS_INFECTIOUS)
            || (cd is AKUZ.Entities.CDA_CHILD_HEALTH_STATE)
            || (cd is AKUZ.Entities.CDA_DISPENSARY_STATUS)
            || (cd is AKUZ.Entities.CDA_DOCUMENT_DOCTOR_VISIT)
            || (cd is AKUZ.Entities.VIMIS_CDA_CONSULTATION_PROTOCOL)
            || (cd is AKUZ.Entities.CDA_SUR_OPERATION_DOCUMENT)
            || (cd is AKUZ.Entities.CDA_COMPLETED_PRESCRIPTIONS)
            || (cd is AKUZ.Entities.CDA_MEDMANIPULATION_PROTOCOL)
            || (cd is AKUZ.Entities.CDA_DSIPANDPMO_EPICRIS)
            || (cd is AKUZ.Entities.CDA_QUESTIONNAIRE_PROTOCOL)
            || (cd is AKUZ.Entities.CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3)
            || (cd is AKUZ.Entities.CDA_MINOR_PHYSICAL_EDUCATION)
            || (cd is AKUZ.Entities.CDA_NO_CONTRAINDICATIONS_SPORT)
            || (cd is AKUZ.Entities.CDA_PASSING_NARCOLOGICAL_DISPENSARY)
            || (cd is AKUZ.Entities.CDA_POOL)
            || (cd is AKUZ.Entities.CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE)
            || (cd is AKUZ.Entities.CDA_SANATORIUM_TREATMENT_CERTIFICATE)
            || (cd is AKUZ.Entities.CDA_WEAPON)
            || (cd is AKUZ.Entities.CDA_DOCUMENT_PRELIMINARYMEDEXAM)
            || (cd is AKUZ.Entities.CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)
            || (cd is AKUZ.Entities.CDA_TELECONSULTATION)
            || (cd is AKUZ.Entities.CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)
            || (cd is AKUZ.Entities.CDA_DOCUMENT_VMPSMP_DIRECTION)
            || (cd is AKUZ.Entities.CDA_MEDICAL_SERVICES_PAYMENT)
            || (cd is AKUZ.Entities.CDA_ONC_CONS_PROTOCOL)
            || (cd is AKUZ.Entities.CDA_SURG_INTERVENTION_PROTOCOL))
            {
                // With no form the method only answers whether the type is supported. With a form
                // it also positions the rows: the payment row at y 3, the next shown row at y 29
                // and a third at y 56. Labels sit at x 3, Add buttons at 425 and Delete buttons at
                // 506.
                if (form != null)
                {
                    //Payment String and button changes positions by default
                    form.PSIlabel.Location = new System.Drawing.Point(3, 3);
                    form.PaymentButtonAdd.Location = new System.Drawing.Point(425, 3);
                    form.PaymentButtonDelete.Location = new System.Drawing.Point(506, 3);
                    //Documented event String and button delete visibility
                    form.DIlabel.Visible = false;
                    form.DocumentedEventAddButton.Visible = false;
                    form.DocumentedEventDeleteButton.Visible = false;
                    //Route info visibility
                    form.RIlabel.Visible = false;
                    form.RouteInfoAddButton.Visible = false;
                    form.RouteInfoDeleteButton.Visible = false;
                }
                return true;
            }
            else if ((cd is AKUZ.Entities.CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS)
                    || (cd is AKUZ.Entities.CDA_HOSPITAL_EPICRIS)
                    || (cd is AKUZ.Entities.CDA_MATERINITY_EPICRIS)
                    || (cd is AKUZ.Entities.CDA_POISONING_NOTIFICATION)            
                    || (cd is AKUZ.Entities.CDA_CONSULTATION_PROTOCOL_V4))             
            {
                if (form != null)
                {
                    //Payment String and button changes positions by default
                    form.PSIlabel.Location = new System.Drawing.Point(3, 3);
                    form.PaymentButtonAdd.Location = new System.Drawing.Point(425, 3);
                    form.PaymentButtonDelete.Location = new System.Drawing.Point(506, 3);
                    //Documented event String and button positions
                    form.DIlabel.Location = new System.Drawing.Point(3, 29);
                    form.DocumentedEventAddButton.Location = new System.Drawing.Point(425, 29);
                    form.DocumentedEventDeleteButton.Location = new System.Drawing.Point(506, 29);
                    //Route info visibility
                    form.RIlabel.Visible = false;
                    form.RouteInfoAddButton.Visible = false;
                    form.RouteInfoDeleteButton.Visible = false;
                }
                
                return true;
            }
            else if (cd is AKUZ.Entities.CDA_HOSPDISSUMMARY_INDIPROFILES)
            {
                if (form != null)
                {
                    //Payment String and button changes positions by default
                    form.PSIlabel.Location = new System.Drawing.Point(3, 3);
                    form.PaymentButtonAdd.Location = new System.Drawing.Point(425, 3);
                    form.PaymentButtonDelete.Location = new System.Drawing.Point(506, 3);
                    //Documented event String and button delete visibility
                    form.DIlabel.Visible = false;
                    form.DocumentedEventAddButton.Visible = false;
                    form.DocumentedEventDeleteButton.Visible = false;
                    //Route info positions
                    form.RIlabel.Location = new System.Drawing.Point(3, 29);
                    form.RouteInfoAddButton.Location = new System.Drawing.Point(425, 29);
                    form.RouteInfoDeleteButton.Location = new System.Drawing.Point(506, 29);
                }

                return true;
            }
            else if (cd is AKUZ.Entities.CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)
            {
                if (form != null)
                {
                    //Payment String and button changes positions by default
                    form.PSIlabel.Location = new System.Drawing.Point(3, 3);
                    form.PaymentButtonAdd.Location = new System.Drawing.Point(425, 3);
                    form.PaymentButtonDelete.Location = new System.Drawing.Point(506, 3);
                    //Documented event String and button positions
                    form.DIlabel.Location = new System.Drawing.Point(3, 29);
                    form.DocumentedEventAddButton.Location = new System.Drawing.Point(425, 29);
                    form.DocumentedEventDeleteButton.Location = new System.Drawing.Point(506, 29);
                    //Route info positions
                    form.RIlabel.Location = new System.Drawing.Point(3, 56);
                    form.RouteInfoAddButton.Location = new System.Drawing.Point(425, 56);
                    form.RouteInfoDeleteButton.Location = new System.Drawing.Point(506, 56);
                }

                return true;
            }
            else if (cd is AKUZ.Entities.CDA_MEDICAL_REPORT_RESULTS)
            {
                if (form != null)
                {
                    //Payment String and button changes positions by default
                    form.PSIlabel.Location = new System.Drawing.Point(3, 3);
                    form.PaymentButtonAdd.Location = new System.Drawing.Point(425, 3);
                    form.PaymentButtonDelete.Location = new System.Drawing.Point(506, 3);
                    //Documented event String and button positions
                    form.DIlabel.Location = new System.Drawing.Point(3, 29);
                    form.DocumentedEventAddButton.Location = new System.Drawing.Point(425, 29);
                    form.DocumentedEventDeleteButton.Location = new System.Drawing.Point(506, 29);
                    //Route info visibility
                    form.RIlabel.Visible = false;
                    form.RouteInfoAddButton.Visible = false;
                    form.RouteInfoDeleteButton.Visible = false;
                }

                return true;
            }

            // Any type not matched above gets false, and the form, if passed, is left unchanged.
            return false;
        }
    }
}
