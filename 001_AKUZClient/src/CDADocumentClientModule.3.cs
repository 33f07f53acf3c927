/*
 * Supplies context commands for CDA birth-certificate documents and builds a BIRTH_CERTIFICATE
 * record from one. DefineCommands swaps the delete and properties menu entries of a
 * CDA_BIRTH_SERTIFICATE for a print command plus re-added delete and open commands, and gives
 * objects whose DataIndex is in FromAmbCardSemds a toolbar command for creating new objects.
 * CreatePrintBirthBlank checks that all five CDA sections exist, then creates and links a new
 * BIRTH_CERTIFICATE and fills its doctor and chief-doctor fields. It then passes each section to a
 * processing method, which fetches its attributes and copies present values into the certificate
 * reached through that link.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using VCLib.WinForms.Controls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Client;
using PriteTra;
using PriteTra.Auxiliary;
using VCLib.Reporting;
using AKUZ.Entities.XMLDirector;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using AKUZ.Common;
using AKUZ.Entities;
using System.Windows.Forms;
using System.Linq;
using GraphicObjects;
using Microsoft.Office.Interop.Word;
using OMP = Microsoft.Office.Interop.Word.Paragraph;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using HeightRule = Microsoft.Office.Interop.Word.WdRowHeightRule;
using AKUZ.Entities.XMLDirector.Registers;
using AKUZ.Entities.XmlsToDb;
using System.IO;
using VCLib.Diagnostics;
using VCLib.Diagnostics.ApplicationLogger;
using SELSARIA.Common;
using AKUZ.Common.Register;
using Worker = AKUZ.Entities.WORKER;
using Table = Microsoft.Office.Interop.Word.Table;
using Path = PriteTra.Expression.Path;
using AKUZ.Entities.XmlTools;
using XMLv312;
using Speciality = AKUZ.Entities.SPECIALITY;
using VCLib.Reporting.ReportObjects;
using AKUZ.Common.Document;
using AKUZ.Common.FileManager;
using VCLib.WinForms.Controls.FileTools;


using Translator;
using FIAS.Client;

namespace AKUZ.Client
{
    partial class CDADocumentClientModule : ClientModuleBase, ICommandsProvider
    {
        #region ICommandsProvider Members
        /// <summary>
        /// For a birth certificate, commands change only on a menu or full request; any other
        /// request type leaves the collection as given.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if(bo is CDA_BIRTH_SERTIFICATE)
            {
                if(requestType == CommandsRequestType.All || requestType == CommandsRequestType.Menu)
                {
                    // Removing by name first keeps the delete entry from appearing twice once it
                    // is re-added with an icon below; the properties entry gives way to the
                    // open-form command.
                    collection.RemoveByName("Удалить");
                    collection.RemoveByName("Свойства");
                    // The print entry goes to the menu only and carries PrintBirthSertificate as
                    // its command key.
                    collection.AddToMenu(ProcessCommand.CreateForObject(@"Печать свидетельства о рождении", "PrintBirthSertificate"));
                    collection.AddToAll(ProcessCommand.CreateForObject(@"Удалить", "COMMAND_DELETE", ProcessCommandPurpose.Delete), @"VCLib.Client", @"VCLib.Client.DbControls.Icons.Remove.ico", false);
                    collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, "COMMAND_OPEN_FORM", ProcessCommandPurpose.Open), @"VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
                }
            }
            else if (FromAmbCardSemds.Contains(bo.DataIndex))
            {
                // This toolbar command is added whatever the request type, and it creates new
                // objects through a list-create process for the same data name in the current
                // context.
                ProcessCommand newtCommand = new ProcessCommand(BaseObject.NewObjectCommandName, ListCreateProcess.Create(bo.DataName, true, context));
                collection.AddToToolBar(newtCommand, @"VCLib.Client", @"VCLib.Client.DbControls.Icons.Add.ico");
            }
        }

        /// <summary>
        /// Creates and fills the BIRTH_CERTIFICATE for a CDA birth certificate; nothing is
        /// returned, so a missing section is reported only through the warning box.
        /// </summary>
        void CreatePrintBirthBlank(CDA_BIRTH_SERTIFICATE sertificate)
        {
            var docInfo = sertificate.CdaSectionDocinfoBirthCert; //CDA_SECTION_DOCINFO_BIRTH_CERT
            var motherInfo = sertificate.CdaSectionMothinfoBirthCert; //CDA_SECTION_MOTHINFO_BIRTH_CERT
            var labourDelivary = sertificate.CdaSectionLabodeli; //CDA_SECTION_LABODELI
            var newBorn = sertificate.CdaSectionNbinfo; //CDA_SECTION_NBINFO
            var participant = sertificate.CdaParticipantBirthCert; //CDA_PARTICIPANT_BIRTH_CERT

            // All five sections are needed because each is handed to a processing method below; if
            // any is null the user is warned and no certificate is created.
            if (docInfo == null || motherInfo == null || labourDelivary == null || newBorn == null || participant == null) {
                MessageBox.Show("Печать медицинского свидетельства о рождении невозможна-отсутствуют первичные данные", "Печать медицинского свидетельства о рождении.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BIRTH_CERTIFICATE bc_certificate = null;
            // A certificate that is already linked is left as it is: the method returns before any
            // section processing, so it is not refilled.
            if (sertificate.BirthCertificate != null) {
                bc_certificate = sertificate.BirthCertificate;
                return;
            }
            // The new instance comes from the document's apartment and is linked both ways; the
            // section processors reach it through that link, so these assignments must come before
            // them.
            bc_certificate = (BIRTH_CERTIFICATE)sertificate.Apartment.GetInstance("AKUZ.BIRTH_CERTIFICATE", true);
            bc_certificate.CdaBirthSertificate = sertificate;
            sertificate.BirthCertificate = bc_certificate;
            // With a null posting date, CreateDateTime keeps whatever value the new instance
            // starts with.
            if (!sertificate.CardNote.PostingDate.IsNull)
            {
                bc_certificate.CreateDateTime.Value = sertificate.CardNote.PostingDate.Value;
            }
            // Doctor names and speciality come from the worker and speciality of the note's post.
            bc_certificate.DoctorLastName.Value = sertificate.CardNote.Post.Worker.LastName.Value;
            bc_certificate.DoctorFirstName.Value = sertificate.CardNote.Post.Worker.FirstName.Value;
            bc_certificate.DoctorFatherName.Value = sertificate.CardNote.Post.Worker.FatherName.Value;
            bc_certificate.DoctorSpeciality.Value = sertificate.CardNote.Post.Speciality.Name.Value;
            if (!sertificate.CardNote.Post.Division.Branch.LpuMain.ChiefDoctor.IsEmpty)
            {
                // The chief doctor's name is split on single spaces and mapped by part count: "A B
                // C" fills last, first and father names, "A B" fills last and first, "A" fills
                // last only. Four or more parts fill none, and a double space yields an empty part
                // that still counts, so "A  B" sets an empty first name and "B" as the father
                // name.
                string[] directorFullName = sertificate.CardNote.Post.Division.Branch.LpuMain.ChiefDoctor.Value.Split(new char[] {' '});
                if(directorFullName.Length == 3)
                {
                    bc_certificate.DirectorLastName.Value = directorFullName[0];
                    bc_certificate.DirectorFirstName.Value = directorFullName[1];
                    bc_certificate.DirectorFatherName.Value = directorFullName[2];
                } else if(directorFullName.Length == 2)
                {
                    bc_certificate.DirectorLastName.Value = directorFullName[0];
                    bc_certificate.DirectorFirstName.Value = directorFullName[1];
                }
                else if(directorFullName.Length == 1)
                {
                    bc_certificate.DirectorLastName.Value = directorFullName[0];
                }
            }

            // The processors run in this order and their results are ignored; the newborn step
            // also receives the labour-delivery section, and the participant step receives the
            // mother section.
            DocInfoProcessing(docInfo);
            MotherInfoProcessing(motherInfo);
            NBInfoProcessing(newBorn,labourDelivary);
            ParticipantProcessing(participant,motherInfo);
        }

        /// <summary>
        /// Loads the document series, number and execution date plus the licence data of the
        /// organisation behind the note's post, copies them into the linked certificate and always
        /// returns true.
        /// </summary>
        private bool DocInfoProcessing(CDA_SECTION_DOCINFO_BIRTH_CERT docinfo)
        {
            // Every path is registered before the single Fetch(false) call below; the licence
            // paths walk from the section through the certificate, note, post, division and branch
            // to the organisation's licence list.
            docinfo.FetchAttributes.Add(new Path(CDA_SECTION_DOCINFO_BIRTH_CERT.siaDocSeria));
            docinfo.FetchAttributes.Add(new Path(CDA_SECTION_DOCINFO_BIRTH_CERT.siaNumberDocument));
            docinfo.FetchAttributes.Add(new Path(CDA_SECTION_DOCINFO_BIRTH_CERT.siaExecuteDate));
            docinfo.FetchAttributes.Add(new Path(CDA_SECTION_DOCINFO_BIRTH_CERT.sipCdaBirthSertificate, CDA_BIRTH_SERTIFICATE.sipCardNote, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sicLpuLicenses, LPU_LICENSE.siaEndDate));
            docinfo.FetchAttributes.Add(new Path(CDA_SECTION_DOCINFO_BIRTH_CERT.sipCdaBirthSertificate, CDA_BIRTH_SERTIFICATE.sipCardNote, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sicLpuLicenses, LPU_LICENSE.siaCreateDate));
            docinfo.FetchAttributes.Add(new Path(CDA_SECTION_DOCINFO_BIRTH_CERT.sipCdaBirthSertificate, CDA_BIRTH_SERTIFICATE.sipCardNote, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sicLpuLicenses, LPU_LICENSE.siaSeria));
            docinfo.FetchAttributes.Add(new Path(CDA_SECTION_DOCINFO_BIRTH_CERT.sipCdaBirthSertificate, CDA_BIRTH_SERTIFICATE.sipCardNote, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sicLpuLicenses, LPU_LICENSE.siaNumber));
            docinfo.Fetch(false);
            BIRTH_CERTIFICATE bc_certificate = docinfo.CdaBirthSertificate.BirthCertificate;
            bc_certificate.Post = docinfo.CdaBirthSertificate.CardNote.Post;
            // Series, number and issue date are copied only when present, so an empty source
            // leaves the certificate field unset.
            if (!docinfo.DocSeria.IsEmpty)
            {
                bc_certificate.Series.Value = docinfo.DocSeria.Value;
            }
            if (!docinfo.NumberDocument.IsEmpty)
            {
                bc_certificate.Number.Value = docinfo.NumberDocument.Value;
            }
            if (!docinfo.ExecuteDate.IsNull)
            {
                bc_certificate.IssueDate.Value = docinfo.ExecuteDate.Value;
            }

            if (docinfo.CdaBirthSertificate.CardNote.Post.Division.Branch.LpuMain.LpuLicenses.Count > 0)
            {
                ChildList lpuLicensesList = docinfo.CdaBirthSertificate.CardNote.Post.Division.Branch.LpuMain.LpuLicenses;
                LexemList sortLexems = new LexemList();
                sortLexems.Add(new Path(LPU_LICENSE.siaOpenDate));
                // Licences are sorted by OpenDate with a single direction flag, and only the first
                // one after sorting is considered.
                lpuLicensesList.Sort(sortLexems, new List<bool> { true });
                LPU_LICENSE lpuLicense = (LPU_LICENSE)docinfo.CdaBirthSertificate.CardNote.Post.Division.Branch.LpuMain.LpuLicenses[0];
                // The licence is used only if it has no end date or ends strictly after the issue
                // date; an end date equal to the issue date fails the test and leaves both licence
                // fields empty. The number joins series and number with a space, so "AB" and "123"
                // give "AB 123".
                if (lpuLicense.EndDate.IsNull || lpuLicense.EndDate.Value > bc_certificate.IssueDate.Value)
                {
                    bc_certificate.LicenceNumber.Value = lpuLicense.Seria.Value + " " + lpuLicense.Number.Value;
                    bc_certificate.LicenceDate.Value = lpuLicense.CreateDate.Value;
                }
            }
            return true;
        }
        /// <summary>
        /// Loads the mother's coded answers, names, birth date and address, copies them into the
        /// linked certificate and always returns true.
        /// </summary>
        private bool MotherInfoProcessing(CDA_SECTION_MOTHINFO_BIRTH_CERT motherinfo)
        {
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipEhrRusJjd6fhfvqc, EHR.Entities.EHR_RUS_JJD6FHFVQC.siaIdEHR));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO_BIRTH_CERT.sipEhrRus6cm4779hld, EHR.Entities.EHR_RUS_6CM4779HLD.siaIdEHR));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipEhrRusSrml41u2ge, EHR.Entities.EHR_RUS_SRML41U2GE.siaIdEHR));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipEhrRus7c1skgluah, EHR.Entities.EHR_RUS_7C1SKGLUAH.siaNameEHR));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.siaBirthDate));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.siaFirstName));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.siaFatherName));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.siaLastName));
            // Address paths go through KLADRAddr to the city's region, the district, the city, the
            // street and the house, so that every part used below is requested in the same fetch.
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipKLADRAddr, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.sipRegion, AKUZ.Entities.REGION.siaName));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipKLADRAddr, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.sipRegion, AKUZ.Entities.REGION.siaRegionType));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipKLADRAddr, AKUZ.Entities.PATIENT_ADDRESS.sipDistrict, AKUZ.Entities.DISTRICT.siaName));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipKLADRAddr, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.siaName));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipKLADRAddr, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.siaCityType));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipKLADRAddr, AKUZ.Entities.PATIENT_ADDRESS.sipStreet, AKUZ.Entities.STREET.siaName));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipKLADRAddr, AKUZ.Entities.PATIENT_ADDRESS.sipStreet, AKUZ.Entities.STREET.siaStreetType));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipKLADRAddr, AKUZ.Entities.PATIENT_ADDRESS.siaHouse));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.siaFlat));
            motherinfo.FetchAttributes.Add(new Path(CDA_SECTION_MOTHINFO.sipEhrRusPrk438, EHR.Entities.EHR_RUS_PRK438.siaIdEHR));
            motherinfo.Fetch(false);

            BIRTH_CERTIFICATE bc_certificate = motherinfo.CdaBirthSertificate.BirthCertificate;
            if (motherinfo.EhrRusJjd6fhfvqc != null)
            {
                // The coded fields hold the reference IdEHR minus one, so IdEHR 1 is stored as 0
                // and IdEHR 3 as 2; employment, location and education below use the same shift.
                bc_certificate.FamilyStatus.Value = motherinfo.EhrRusJjd6fhfvqc.IdEHR.Value - 1;
            }
            if (motherinfo.EhrRus6cm4779hld != null)
            {
                bc_certificate.Employment.Value = (motherinfo.EhrRus6cm4779hld.IdEHR.Value - 1);
            }
            if (motherinfo.KLADRAddr != null)
            {
                // Each address part is built as type, one space, then name, so a street type "ул."
                // with a name "X" gives "ул. X"; only the district is allowed to be missing, and
                // then its field is set to null.
                bc_certificate.MotherAddressSubject.Value = motherinfo.KLADRAddr.City.Region.RegionType.Value + " " + motherinfo.KLADRAddr.City.Region.Name.Value;
                bc_certificate.MotherAddressDistrict.Value = motherinfo.KLADRAddr.District != null ? motherinfo.KLADRAddr.District.Name.Value : null;
                bc_certificate.MotherAddressCity.Value = motherinfo.KLADRAddr.City.CityType.Value + " " + motherinfo.KLADRAddr.City.Name.Value;
                bc_certificate.MotherAddressStreet.Value = motherinfo.KLADRAddr.Street.StreetType.Value + " " + motherinfo.KLADRAddr.Street.Name.Value;
                // The house number is copied only when it is not null.
                if (motherinfo.KLADRAddr != null && !motherinfo.KLADRAddr.House.IsNull) {
                    bc_certificate.MotherHouse.Value = motherinfo.KLADRAddr.House.Value;
                }
            }
            // Flat is read from the section itself, not from the address, so it is copied even
            // when KLADRAddr is null.
            if (!motherinfo.Flat.IsEmpty)
            {
                bc_certificate.MotherFlat.Value = motherinfo.Flat.Value;
            }
            if (motherinfo.EhrRusPrk438 != null)
            {
                bc_certificate.MotherLocation.Value = motherinfo.EhrRusPrk438.IdEHR.Value - 1;
            }
            if (motherinfo.EhrRusSrml41u2ge != null)
            {
                bc_certificate.Education.Value = motherinfo.EhrRusSrml41u2ge.IdEHR.Value - 1;
            }
            if(motherinfo.EhrRus7c1skgluah != null)
            {
                // Child relation is stored as the reference's name text rather than as a shifted
                // id.
                bc_certificate.ChildRelation.Value = motherinfo.EhrRus7c1skgluah.NameEHR.Value;
            }

            // Birth date and each name part are copied only when present, so a missing value
            // leaves the matching certificate field unset.
            if (!motherinfo.BirthDate.IsNull) {
                bc_certificate.MotherBirthday.Value = motherinfo.BirthDate.Value;
            }
            if (!motherinfo.FirstName.IsEmpty) {
                bc_certificate.MotherFirstName.Value = motherinfo.FirstName.Value;
            }
            if (!motherinfo.FatherName.IsEmpty) {
                bc_certificate.MotherFatherName.Value = motherinfo.FatherName.Value;
            }
            if (!motherinfo.LastName.IsEmpty) {
                bc_certificate.MotherLastName.Value = motherinfo.LastName.Value;
            }
            
            return true;
        }
        #endregion
    }
}
