/*
 * Supplies the MSE referral form's behaviour around one referral held in the obj field, which the
 * Object setter fills and nearly every other method reads. Person and address data flow from the
 * linked card (Assoc.Ext2pkey) into the referral, and from the FIAS house search into the
 * referral's legal (number 1) and real (number 2) addresses. CheckFIAS, FindAddressFIAS and
 * UncheckFIAS share the address combo boxes and Assoc.CheckFIASFlg, which stops the automatic
 * check once an address is resolved or shown for manual entry. The link handlers keep the contact
 * and member list models and their list views in step. RefreshSignature hands
 * CardNoteSignaturesForm the query for the referral's transfer records.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.FileStore;
using SELSARIA.Client;
using SELSARIA.Client.Documents;
using SELSARIA.Client.Search;
using SELSARIA.Entities;
using SELSARIA.Entities.Documents;
using SELSARIA.Entities.Search;
using EHR.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Reporting;

namespace AKUZ.Client
{
	/// <summary>
	/// Moved out of CdaMseReferralForm.7.cs: the members of another version of the form, written against an object
	/// model that no file holds (CdaMseReferral, ObjectsList<>, the *Controller classes). Not compiled.
	/// </summary>
	public partial class CdaMseReferralForm : AKUZDataForm
	{
        #region ObjectClasses
        /// <summary>
        /// Set only through Object, with an as-cast, so it is null when the value is not a
        /// CdaMseReferral. Methods such as FindAddressFIAS, DirectionOpen, ScanDocuments and
        /// UpdateEmdrDocument read it without a null test, so Object must be set before they run.
        /// </summary>
        private CdaMseReferral obj = null;
        /// <summary>
        /// Opens the contact and member child forms and owns the modal dialogs shown from this
        /// form.
        /// </summary>
        public CdaMseReferralsForm ParentForm { get; set; }
        /// <summary>
        /// Key of the contact to delete; DelContactLinkLabel_LinkClicked does nothing while it is
        /// null and resets it to null after deleting.
        /// </summary>
        private Guid? contactId = null;
        /// <summary>
        /// Key of the member to delete, handled like contactId by DelMemberLinkLabel_LinkClicked.
        /// </summary>
        private Guid? memberId = null;
        /// <summary>
        /// The contacts on the list view; the add and delete handlers change this model first, then
        /// push the whole of it to the view with ReplaceObjects.
        /// </summary>
        private ObjectsList<CdaMseReferralPatientContact> ListViewContacts = new ObjectsList<CdaMseReferralPatientContact>();
        private ObjectsList<CdaMseReferralMember> ListViewMembers = new ObjectsList<CdaMseReferralMember>();
        /// <summary>
        /// Deletes contacts and members; the referral's own saving, source payment and guardian go
        /// through cdaMseReferralController.
        /// </summary>
        private BaseObjectController controller = new BaseObjectController();
        private CdaMseReferralController cdaMseReferralController = new CdaMseReferralController();
        /// <summary>
        /// Loads the referral's direction for DirectionOpen.
        /// </summary>
        private DirectionController directionController = new DirectionController();
        #endregion

        #region Public Functions

		/// <summary>
		/// The getter returns the typed field, so a value of another type reads back as null.
		/// </summary>
		public override BaseObject Object
		{
			get { return obj; }
			set {
				// A null result ends the setter here, before any control is touched.
				obj = value as CdaMseReferral;

                if (obj == null)
                    return;

                // The identifier check runs only for referrals whose Assoc marks a service case.
                if (obj.Assoc.ServiceCaseFlg)
                    obj.CheckElvovexUnifiedIdentifierBr();

                // In fetch-only mode the refresh link and the contact and member links are
                // disabled; the EMDR labels depend on creation instead and stay hidden for a new
                // referral.
                RefreshPersDataLinkLabel.Enabled = !FetchOnlyData;
                EmdrNoticesLabel.Visible = EmdrMessagesLabel.Visible = !CreatingObject;

                // Запрос существующих сопроводительных документов
                obj.RefreshLinkDocsOnLoad = !FetchOnlyData;

                AddContactLinkLabel.Enabled = DelContactLinkLabel.Enabled = !FetchOnlyData;
                AddMemberLinkLabel.Enabled = DelMemberLinkLabel.Enabled = !FetchOnlyData;
            }
		}

        /// <summary>
        /// Copies the card's person into the referral field by field, each only when the card value
        /// is non-null, so a missing card value never clears what the referral already holds. When
        /// the referral's Person differs from the card in surname, first name, patronymic, sex or
        /// birth date, the stored Person is fetched and overwritten with the card data. The
        /// addresses are copied at the end whenever they are set.
        /// </summary>
        private void RefreshPersDataOmport()
		{
			if (obj != null && obj.Assoc.Ext2pkey != null)
            {
                var ak = obj.Assoc.Ext2pkey;

                if (!MetadataUtil.IsNullObjectAndNullComplex(ak.Person))
                {
                    var person = ak.Person;

                    if (person.BirthDt != null)
                        obj.BirthTime = person.BirthDt;

                    if (person.SurNm != null)
                        obj.LastName = person.SurNm;

                    if (person.FirstNm != null)
                        obj.FirstName = person.FirstNm;

                    if (person.PatrNm != null)
                        obj.FatherName = person.PatrNm;

                    if (person.SexCdComplVc != null)
                        obj.AdministrativeGenderCode = person.SexCdComplVc.Complex;

                    // SNILS goes both to the referral and to the masked box, so the box shows it
                    // without a reload.
                    if (!MetadataUtil.IsNullObjectAndNullComplex(person.SnilsPfr))
                    {
                        var snils = person.SnilsPfr;

                        if (snils.SnilsNb != null)
                        {
                            obj.SNILS = snils.SnilsNb;
                            SNILSAKUZMaskedTextBox.Text = snils.SnilsNb;
                        }
                    }

                    // Поиск карты
                    if (!MetadataUtil.IsNullObjectAndNullComplex(obj.Person))
                    {
                        var person2 = obj.Person;

                        // Example: a card surname changed after the referral was made differs
                        // here, so the stored Person gets the card's five values and is saved.
                        if (person2.LastName != person.SurNm ||
                            person2.FirstName != person.FirstNm ||
                            person2.FatherName != person.PatrNm ||
                            person2.SexCdComplVc != person.SexCdComplVc ||
                            person2.BirthTime != person.BirthDt)
                        {
                            // Fetches the Person whose pkey equals the referral's Person key,
                            // passed as the personpkey parameter, and takes the first result.
                            var person1 = new ClientExecutor().Fetch(
                                ClassLoader.GetClassName("Person"),
                                new Expression(Field.Alias("Person", "pkey"), Field.Par("personpkey")),
                                new NameValueCollection { { "personpkey", obj.Person.Complex.Key.ToString() } })[0] as Person;

                            person1.LastName = person.SurNm;
                            person1.FirstName = person.FirstNm;
                            person1.FatherName = person.PatrNm;
                            // A card without a sex code gives the stored Person a null sex code.
                            person1.SexCodevl = person.SexCdComplVc?.Complex;
                            person1.BirthTime = (DateTime)person.BirthDt;
                            // Saves the updated Person through its own update executor.
                            person1.UpdateExecutor().Execute();
                        }
                    }
                       
                }

                // Each address reference is copied only when the card has one, so a card without
                // it keeps the referral's address.
                if (obj.Assoc.Ext2pkey.Adr1pkey != null)
                    obj.Adr1pkey = obj.Assoc.Ext2pkey.Adr1pkey;
                if (obj.Assoc.Ext2pkey.Adr2pkey != null)
                    obj.Adr2pkey = obj.Assoc.Ext2pkey.Adr2pkey;
            }
		}

        /// <summary>
        /// Заполнение ФИО и ДР в огранизации, назначившей МСЭ 
        /// из амбулаторной карты пациента с типом доков АК
        /// </summary>
        private void RefreshPersonFio()
		{
			// Fills the Organization* name and birth fields rather than the patient fields, with
			// the same rule: only non-null card values are copied.
			if (obj != null && obj.Assoc.Ext2pkey != null)
            {
                var ak = obj.Assoc.Ext2pkey;

                if (!MetadataUtil.IsNullObjectAndNullComplex(ak.Person))
                {
                    var person = ak.Person;

                    if (person.BirthDt != null)
                        obj.OrganizationBirthTime = person.BirthDt;

                    if (person.SurNm != null)
                        obj.OrganizationLastName = person.SurNm;

                    if (person.FirstNm != null)
                        obj.OrganizationFirstName = person.FirstNm;

                    if (person.PatrNm != null)
                        obj.OrganizationFatherName = person.PatrNm;
                }
            }
		}
        #endregion

        #region Private Functions
        /// <summary>
        /// Runs only while Assoc.CheckFIASFlg is set. An address that exists but has no
        /// HouseFiasGuid is looked up through FindAddressFIAS; in both branches the prompt label
        /// and picture are hidden first. Any exception is written to the log and not passed on, so
        /// loading the form continues.
        /// </summary>
        private void CheckFIAS()
        {
            try
            {
                if (obj != null && obj.Assoc.CheckFIASFlg)
                {
                    // Проверяется регистрационный адрес
                    if (!MetadataUtil.IsNullObjectAndNullComplex(obj.SourceLegalAdr) && !obj.SourceLegalAdr.HouseFiasGuid.HasValue)
                    {
                        FindFIASLegalAddressLabel.Visible = false;
                        LegalAddressPictureBox.Visible = false;
                        FindAddressFIAS(1);
                    }
                    else
                    {
                        FindFIASLegalAddressLabel.Visible = false;
                        LegalAddressPictureBox.Visible = false;
                    }
                    // Проверяется фактический адрес
                    if (!MetadataUtil.IsNullObjectAndNullComplex(obj.SourceRealAdr) && !obj.SourceRealAdr.HouseFiasGuid.HasValue)
                    {
                        FindFIASRealAddressLabel.Visible = false;
                        RealAddressPictureBox.Visible = false;
                        FindAddressFIAS(2);
                    }
                    else
                    {
                        FindFIASRealAddressLabel.Visible = false;
                        RealAddressPictureBox.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }
        }

        /// <summary>
        /// Shows the manual-entry state for each present address: prompt label and picture visible,
        /// the raw AdrTxt in the combo box, cached and non-exact search. The check buttons show
        /// only where the combo box is editable.
        /// </summary>
        private void UncheckFIAS()
        {
            try
            {
                if (obj != null && obj.Assoc.CheckFIASFlg)
                {
                    if (obj.SourceLegalAdr != null)
                    {
                        FindFIASLegalAddressLabel.Visible = true;
                        LegalAddressPictureBox.Visible = true;
                        LegalFullADDRDbcFullTextSearchComboBox.Text = obj.SourceLegalAdr.AdrTxt;
                        LegalFullADDRDbcFullTextSearchComboBox.Cacheable = true;
                        LegalFullADDRDbcFullTextSearchComboBox.IsExactSearch = false;
                    }
                    if (obj.SourceRealAdr != null)
                    {
                        FindFIASRealAddressLabel.Visible = true;
                        RealAddressPictureBox.Visible = true;
                        RealFullADDRDbcFullTextSearchComboBox.Text = obj.SourceRealAdr.AdrTxt;
                        RealFullADDRDbcFullTextSearchComboBox.Cacheable = true;
                        RealFullADDRDbcFullTextSearchComboBox.IsExactSearch = false;
                    }
                    CheckFIASDataLegalAddressButton.Visible = !LegalFullADDRDbcFullTextSearchComboBox.ReadOnly;
                    CheckFIASDataRealAddressButton.Visible = !RealFullADDRDbcFullTextSearchComboBox.ReadOnly;
                    // Clearing the flag keeps CheckFIAS from starting another search for this
                    // referral.
                    obj.Assoc.CheckFIASFlg = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }
        }
        #endregion

        #region FIAS

        /// <summary>
        /// Looks up one address in FIAS: 1 for the legal address, 2 for the real one. Its FIAS and
        /// GAR fields are cleared first, so a failed lookup leaves it without stale values. On
        /// success the first result row is copied into it; otherwise updError and UncheckFIAS run.
        /// Any other number, such as the 0 from FindAddressFIASLabel_Click, clears nothing and
        /// searches with empty text.
        /// </summary>
        private void FindAddressFIAS(int number)
        {
            // Start time for the elapsed milliseconds written to the debug output at the end.
            DateTime d1 = DateTime.Now;
            var FiasController = new VCLib.Entities.FiasController();
            int timestamp;
            string addresstxt = "";
            string housestatekey1 = null;
            // Passed as the housekey argument while still null.
            System.Guid? housekey1 = null;
            System.Object house;

            if (number == 1 && obj.SourceLegalAdr != null) //Регистрационный адрес
            {
                addresstxt = obj.SourceLegalAdr.AdrTxt;
                // Both branches pass the same house state key.
                housestatekey1 = "{8C1CE68B-FF3F-4B46-8A52-7796ECB333AD}";


                obj.SourceLegalAdr.HouseFiasGuid = null;
                obj.SourceLegalAdr.LandFiasGuid = null;
                obj.SourceLegalAdr.FiasAddressStr = null;
                obj.SourceLegalAdr.HouseFiasGuidHist = null;
                obj.SourceLegalAdr.GarArea = null;
                obj.SourceLegalAdr.GarAreaId = null;
                obj.SourceLegalAdr.GarCity = null;
                obj.SourceLegalAdr.GarCityId = null;
                obj.SourceLegalAdr.GarElementsFinalArr = null;
                obj.SourceLegalAdr.GarElementsIndexArr = null;
                obj.SourceLegalAdr.GarNaspunkt = null;
                obj.SourceLegalAdr.GarNaspunktId = null;
                obj.SourceLegalAdr.GarRegion = null;
                obj.SourceLegalAdr.GarRegionId = null;
                obj.SourceLegalAdr.GarStreet = null;
                obj.SourceLegalAdr.GarStreetId = null;
            }
            else if (number == 2 && obj.SourceRealAdr != null) //Адрес проживания
            {
                addresstxt = obj.SourceRealAdr.AdrTxt;
                housestatekey1 = "{8C1CE68B-FF3F-4B46-8A52-7796ECB333AD}";

                obj.SourceRealAdr.HouseFiasGuid = null;
                obj.SourceRealAdr.LandFiasGuid = null;
                obj.SourceRealAdr.FiasAddressStr = null;
                obj.SourceRealAdr.HouseFiasGuidHist = null;
                obj.SourceRealAdr.GarArea = null;
                obj.SourceRealAdr.GarAreaId = null;
                obj.SourceRealAdr.GarCity = null;
                obj.SourceRealAdr.GarCityId = null;
                obj.SourceRealAdr.GarElementsFinalArr = null;
                obj.SourceRealAdr.GarElementsIndexArr = null;
                obj.SourceRealAdr.GarNaspunkt = null;
                obj.SourceRealAdr.GarNaspunktId = null;
                obj.SourceRealAdr.GarRegion = null;
                obj.SourceRealAdr.GarRegionId = null;
                obj.SourceRealAdr.GarStreet = null;
                obj.SourceRealAdr.GarStreetId = null;
            }

            // The search gets the address text; a cancel flag is passed by reference and the
            // timestamp comes back as an out value.
            house = FiasController.ProcessFIASSearchHouse(
               addressTxt: addresstxt, houseStatekey: housestatekey1, landkey: null, housekey: housekey1, timestamp: out timestamp,
               cancelled: ref time_cancelled);

            // Success needs no error message and at least one data row; only row 0 is used,
            // whatever the row count.
            if (String.IsNullOrEmpty(((VCLib.Entities.RecordsObject)house).ErrorMessage) && ((VCLib.Entities.RecordsObject)house).Data != null && ((VCLib.Entities.RecordsObject)house).Data.Rows.Count > 0)
            {
                switch (number)
                {
                    // Адрес                
                    case 1:
                        // An exception while copying stops at that field and is ignored, so the
                        // fields after it keep the nulls set above; a DBNull in a column cast
                        // directly to Guid? or string throws here.
                        try
                        {
                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["house_guid"] != null)
                            {
                                obj.SourceLegalAdr.HouseFiasGuid = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["house_guid"];
                            }

                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["land_guid"] != null)
                            {
                                obj.SourceLegalAdr.LandFiasGuid = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["land_guid"];
                            }

                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["houseguid_hist"] != null)
                            {
                                obj.SourceLegalAdr.HouseFiasGuidHist = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["houseguid_hist"];
                            }

                            if ((string)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["addressstr"] != null)
                            {
                                obj.SourceLegalAdr.FiasAddressStr = (string)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["addressstr"];
                            }

                            // The as-casts turn a DBNull column into null, so these assignments do
                            // not throw.
                            obj.SourceLegalAdr.HouseKladrCode = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["housekladrcode"] as string;
                            // The guid_hist column replaces the value just taken from
                            // houseguid_hist.
                            obj.SourceLegalAdr.HouseFiasGuidHist = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["guid_hist"];
                            obj.SourceLegalAdr.GarArea = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["gararea"] as string;
                            obj.SourceLegalAdr.GarAreaId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["gararea_id"] as string;
                            obj.SourceLegalAdr.GarCity = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garcity"] as string;
                            obj.SourceLegalAdr.GarCityId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garcity_id"] as string;
                            obj.SourceLegalAdr.GarElementsFinalArr = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garelementsfinalarr"] as string;
                            obj.SourceLegalAdr.GarElementsIndexArr = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garelementsindexarr"] as string;
                            obj.SourceLegalAdr.GarNaspunkt = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garnasppunkt"] as string;
                            obj.SourceLegalAdr.GarNaspunktId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garnasppunkt_id"] as string;
                            obj.SourceLegalAdr.GarRegion = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garregion"] as string;
                            obj.SourceLegalAdr.GarRegionId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garregion_id"] as string;
                            obj.SourceLegalAdr.GarStreet = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garstreet"] as string;
                            obj.SourceLegalAdr.GarStreetId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garstreet_id"] as string;
                        }
                        catch (Exception)
                        {

                        }
                        break;
                    // Адрес проживания
                    case 2:
                        // Same copy as case 1, into the real address.
                        try
                        {
                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["house_guid"] != null)
                            {
                                obj.SourceRealAdr.HouseFiasGuid = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["house_guid"];
                            }

                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["land_guid"] != null)
                            {
                                obj.SourceRealAdr.LandFiasGuid = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["land_guid"];
                            }

                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["houseguid_hist"] != null)
                            {
                                obj.SourceRealAdr.HouseFiasGuidHist = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["houseguid_hist"];
                            }

                            if ((string)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["addressstr"] != null)
                            {
                                obj.SourceRealAdr.FiasAddressStr = (string)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["addressstr"];
                            }

                            obj.SourceRealAdr.HouseKladrCode = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["housekladrcode"] as string;
                            obj.SourceRealAdr.HouseFiasGuidHist = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["guid_hist"];
                            obj.SourceRealAdr.GarArea = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["gararea"] as string;
                            obj.SourceRealAdr.GarAreaId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["gararea_id"] as string;
                            obj.SourceRealAdr.GarCity = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garcity"] as string;
                            obj.SourceRealAdr.GarCityId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garcity_id"] as string;
                            obj.SourceRealAdr.GarElementsFinalArr = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garelementsfinalarr"] as string;
                            obj.SourceRealAdr.GarElementsIndexArr = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garelementsindexarr"] as string;
                            obj.SourceRealAdr.GarNaspunkt = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garnasppunkt"] as string;
                            obj.SourceRealAdr.GarNaspunktId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garnasppunkt_id"] as string;
                            obj.SourceRealAdr.GarRegion = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garregion"] as string;
                            obj.SourceRealAdr.GarRegionId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garregion_id"] as string;
                            obj.SourceRealAdr.GarStreet = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garstreet"] as string;
                            obj.SourceRealAdr.GarStreetId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garstreet_id"] as string;
                        }
                        catch (Exception)
                        {

                        }
                        break;
                }
            }
            else
            {
                // No usable row: the address stays cleared and goes to manual entry.
                updError();
                UncheckFIAS();
            }
            // Если есть адреса в ФИАС
            if (obj.SourceLegalAdr != null)
            {
                if (obj.SourceLegalAdr.HouseFiasGuid != null)
                {
                    // Заполняются строки с найденным адресом
                    LegalFullADDRDbcFullTextSearchComboBox.Text = obj.SourceLegalAdr.FiasAddressStr;
                    LegalFullADDRDbcFullTextSearchComboBox.Cacheable = false;
                    LegalFullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
                    FindFIASLegalAddressLabel.Visible = false;
                    LegalAddressPictureBox.Visible = false;
                    if (obj.Assoc.CheckFIASFlg)
                        obj.Assoc.CheckFIASFlg = false;
                }
            }
            if (obj.SourceRealAdr != null)
            {
                if (obj.SourceRealAdr.HouseFiasGuid != null)
                {
                    RealFullADDRDbcFullTextSearchComboBox.Text = obj.SourceRealAdr.FiasAddressStr;
                    RealFullADDRDbcFullTextSearchComboBox.Cacheable = false;
                    RealFullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
                    FindFIASRealAddressLabel.Visible = false;
                    RealAddressPictureBox.Visible = false;
                    if (obj.Assoc.CheckFIASFlg)
                        obj.Assoc.CheckFIASFlg = false;
                }
            }
            DateTime d2 = DateTime.Now;
            TimeSpan t = d2.Subtract(d1);
            Debug.WriteLine("Выполнялось: " + t.TotalMilliseconds);
        }

        #endregion

        /// <summary>
        /// Needs a direction key on Assoc. The transport and suicide fields are taken from the
        /// direction only while SendDepartmentCode is empty, so values already on the referral are
        /// kept; Person is taken only when the referral has none.
        /// </summary>
        private void DirectionOpen()
        {
            if (MetadataUtil.IsNullObjectAndNullComplex(obj.Assoc.Directionpkey))
                return;
            var Direction = directionController.Load(obj.Assoc.Directionpkey.Key, null);
            if (MetadataUtil.IsNullObjectAndNullComplex(obj.SendDepartmentCode))
            {
                // SendDepartmentCode gets the direction's NonMedTransportRefusFlg1Cd value.
                obj.SendDepartmentCode = Direction.NonMedTransportRefusFlg1Cd;
                obj.SuicideActionsNotRiskFlg = Direction.SuicideActionsNotRiskFlg;
                obj.RealizeSuicideAttemptFlg = Direction.RealizeSuicideAttemptFlg;
                obj.AmbulanceRenderAllFlg = Direction.AmbulanceRenderAllFlg;
                obj.TypeMedTransportCode = Direction.TypeMedTransportCd;
                obj.TransportMethodFlg = Direction.TransportMethodFlg;
                obj.TransportTimeUnknownFlg = Direction.TransportTimeUnknownFlg;
            }
            if (MetadataUtil.IsNullObjectAndNullComplex(obj.Person)) obj.Person = Direction.Person;
        }

        #region Personal credentails

        /// <summary>
        /// Skipped without a person or in fetch-only mode. The scanning form is opened under
        /// LockObject with the wait cursor shown. When ScanResultWaitingBt returns false and the
        /// scanned person key differs from the referral's, the referral's Person becomes that
        /// person, with its ShortName fetched by key.
        /// </summary>
        private void ScanDocuments()
        {
            if (obj.Person == null || FetchOnlyData)
                return;
            ScanningDocumentForm scanningForm = null;
            Cursor = Cursors.WaitCursor;
            // Opening the form is serialised with any other code that locks LockObject.
            lock (LockObject)
            {
                scanningForm = AppRootController.Instance.OpenForm(
                   typeof(ScanningDocumentForm), null) as ScanningDocumentForm;
            }
            Cursor = Cursors.Default;
            if (scanningForm != null)
            {
                scanningForm.ParentForm = this;

                if (!scanningForm.ScanResultWaitingBt(
                    "Не найден сканер для создания документа",
                    "Ошибка сканирования"))
                {
                    // Person is checked again after the scan dialog, before its key is compared.
                    if (MetadataUtil.IsNullObjectAndNullComplex(obj.Person))
                        return;
                    if (this.obj.Person.Complex != scanningForm.PersonExtendedKeys.PersonKey)
                    {
                        var person1 = new ClientExecutor().Fetch(
                            ClassLoader.GetClassName("Person"),
                            new Expression(Field.Alias("Person", "pkey"), Field.Par("personpkey")),
                            new NameValueCollection { { "personpkey", scanningForm.PersonExtendedKeys.PersonKey.ToString() } })[0] as Person;

                        obj.Person = new Complex<Person>(scanningForm.PersonExtendedKeys.PersonKey, person1.ShortName);
                    }
                }
            }
        }

        /// <summary>
        /// Limits the chooser to the person in PersonFilterKey.
        /// </summary>
        private void CdaMseReferralPatientContactsDbcListView_Obj_OnSelecting(object sender, LinkBoxEventHandler e)
        {
            e.PersonKey = PersonFilterKey;
        }

        /// <summary>
        /// On choosing an identity document the number box is unlocked and cleared, its length
        /// limit is set by document type, and it is locked again when the referral already has an
        /// IdentityDoc. Example: a passport gives 10 characters, a foreign passport 13. A type not
        /// listed keeps the previous limit.
        /// </summary>
        private void CdaMseReferralPatientContactsDbcListView_Obj_OnSelected(object sender, LinkBoxEventHandler e)
        {
            if (IdentityDocDbcLinkBox.Obj != null)
            {
                PolicyNumberDbcTextBox.ForceReadOnly = false;
                PolicyNumberDbcTextBox.Text = null;
                TextBox tb = PolicyNumberDbcTextBox.WinFormsControl as TextBox;
                switch (IdentityDocDbcLinkBox.Obj.DocTypeCode)
                {
                    case DocType.DocTypeCode.ПАСПОРТ:
                        tb.MaxLength = 10;
                        break;
                    case DocType.DocTypeCode.ВАЕННЫЙБИЛЕТ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ВОДИТЕЛЬСКИЙДОКУМЕНТ:
                        tb.MaxLength = 10;
                        break;
                    case DocType.DocTypeCode.ДОГОВОРСОЦИАЛЬНОГОНАЙМА:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ДОКУМЕНТПОДТВЕРЖДАЮЩИЙНАЛИЧИЕРЕГИСТРАЦИИ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ЗАГРАНИЧНЫЙПАСПОРТ:
                        tb.MaxLength = 13;
                        break;
                    case DocType.DocTypeCode.ИНОЙДОКУМЕНТ:
                        // 32767 is the TextBox default MaxLength, so this type has no tighter
                        // limit.
                        tb.MaxLength = 32767;
                        break;
                    case DocType.DocTypeCode.РАЗРЕШЕНИЕНАВРЕМЕННОЕПРОЖИВАНИЕ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.РАЗРЕШЕНИЕНАВРЕМЕННОПРЕБЫВАНИЕ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.СВИДЕТЕЛЬСТВОВРЕМЕННОМПРЕБЫВАНИИ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.УДОСТОВЕРЕНИЕБЕЖЕНЦА:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ПАСПОРТ_СЕРИЯ:
                        tb.MaxLength = 16;
                        break;
                    // These two types share the 7-character limit.
                    case DocType.DocTypeCode.ПАСПОРТ_ВОИННЕГО:
                    case DocType.DocTypeCode.ПАСПОРТ_ССР:
                        tb.MaxLength = 7;
                        break;
                    case DocType.DocTypeCode.ПАСПОРТ_МОРЯКАРФ:
                        tb.MaxLength = 9;
                        break;
                    case DocType.DocTypeCode.ВИДНАЖИТЕЛЬСТВО_ИНОСТРАННОГОГРАЖДАНИНА:
                        tb.MaxLength = 11;
                        break;
                }
                PolicyNumberDbcTextBox.ForceReadOnly = !MetadataUtil.IsNullObjectAndNullComplex(obj.IdentityDoc);
            }
        }


        #endregion

        #region CreateAmbulanceEvent




        // Предзаполнить направление из связанного случая обращения
        private Direction PrefillDirection(CarePrehospitalAspect ambulanceEvent, DateTime? imposeTime)
		{
			// Builds a new Direction from the ambulance event; this local obj hides the referral
			// field. Without an event direction it takes the organization and, for the hospital
			// document service types, the refusal place and cause; with one it takes only the
			// pregnancy certificate flag.
			var obj = new Direction();

			if (ambulanceEvent.Direction == null)
			{
				if (!MetadataUtil.IsNullObjectAndNullComplex(ambulanceEvent.EHRDocument.OrganizationVpersVkontakte))
					obj.OrganizationVpers = ambulanceEvent.EHRDocument.OrganizationVpersVkontakte;

				if (ambulanceEvent.EHRDocument.DocServiceTpCode != null)
				{
					// By operator precedence this is HOSPITAL2015 OR (a version exists AND its
					// date is on or after the threshold in the code).
					if (ambulanceEvent.EHRDocument.DocServiceTpCode.Complex.Code == AKUZ.Common.DocServiceTp.HOSPITAL2015 ||
					    ambulanceEvent.EHRDocument.DocServiceTpCode.Complex.Code_ver != null &&
					    ambulanceEvent.EHRDocument.DocServiceTpCode.Complex.Code_ver.ToDateTime(
						    DateTime.Now.Date) >= new DateTime(2015, 1, 1))
					{
						// A true DocTypeFlg copies place and cause as they are; otherwise each
						// present value is converted through DocCarePrehospitalTp.
						if (ambulanceEvent.DocTypeFlg != null && ambulanceEvent.DocTypeFlg.Flg.HasValue && (bool) ambulanceEvent.DocTypeFlg.Flg)
						{
							obj.PlaceRefuseCode = ambulanceEvent.StationaryLocalityTp;
							obj.CauseRefusedHospitalCode = ambulanceEvent.CauseForHospitalization;
						}
						else
						{
							if (ambulanceEvent.StationaryLocalityTp != null)
								obj.PlaceRefuseCode = DocCarePrehospitalTp.GetDocCarePrehospAspectsFromStationaryLocalityTp(
									ambulanceEvent.StationaryLocalityTp);

							if (ambulanceEvent.CauseForHospitalization != null)
								obj.CauseRefusedHospitalCode = DocCarePrehospitalTp.GetDocCarePrehospAspectsFromCauseForHospitalization(
									ambulanceEvent.CauseForHospitalization);
						}
					}
				}
			}
			else
			{
				if (ambulanceEvent.Direction.IssueMedicalCertificatePregnancyFlg != null)
					obj.IssueMedicalCertificatePregnancyFlg = ambulanceEvent.Direction.IssueMedicalCertificatePregnancyFlg;
			}

			return obj;
		}



        // Поиск случая обращения по направлению
        private void ProcessAmbulanceEvent()
		{
			// Does nothing without a referral. A new referral gets the executor's current user as
			// author.
			if (obj == null) return;

            // Если только что создали, то фамилия разработчика не тянется
			if (CreatingObject)
				AuthorVCLibLinkBox.LinkedObject = obj.Assoc.UpdateExecutor().CurrentUser;

            // Если есть направление, то ищем ее
            if (obj.IsComplexKeyFilled)
            {
                // Takes the first sstat_view row whose directionpkey is the referral key, with the
                // ??:name: placeholders standing for values the executor supplies.
                string sql = @"
SELECT top 1 s.pkey FROM sstat_view s
WHERE  ((??:cdaorg_t_link2cpreasponse_3x3x9:) = 1 and s.directionpkey = ??:opkey:)";

                var dt = obj.UpdateExecutor().ExecuteDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    string description;

                    // Example: a ConfigString1 of 13 characters with '1' at index 11 gives the
                    // description without creation date; a shorter string or any other character
                    // gives the one with it.
                    if (executor.Instance.ConfigString1.Length > 12 && executor.Instance.ConfigString1.Substring(11, 1) == "1")
                        description = CarePrehospitalAspect.GetDescription(new Guid(dt.Rows[0]["pkey"].ToString()));
                    else
                        description = CarePrehospitalAspect.GetDescriptionWithCreationDate(new Guid(dt.Rows[0]["pkey"].ToString()));

                    // The label shows the found record and keeps its key in Tag; with no row both
                    // are cleared.
                    OpenAmbulanceEventDbcLabel.SetText(description);
                    OpenAmbulanceEventDbcLabel.Tag = new Guid(dt.Rows[0]["pkey"].ToString());
                }
                else
                {
                    OpenAmbulanceEventDbcLabel.SetText(null);
                    OpenAmbulanceEventDbcLabel.Tag = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Deletes the record first, then clears the key, drops the selected item from the model
        /// and refreshes the view, so if Delete throws the list stays as it was.
        /// </summary>
        private void DelContactLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (contactId == null) return;
            controller.Delete(new CdaMseReferralPatientContact { Complex = new Complex(contactId), Assoc = { ThrowError = true } });
            contactId = null;
			ListViewContacts.RemoveItem(ListViewContacts.SelectedItem);
			CdaMseReferralPatientContactsDbcListView.SelectedItems.ReplaceObjects(ListViewContacts);
		}

        private void DelMemberLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (memberId == null) return;
			controller.Delete(new CdaMseReferralMember {Complex = new Complex(memberId), Assoc = {ThrowError = true}});
            memberId = null;
			ListViewMembers.RemoveItem(ListViewMembers.SelectedItem);
			CdaMseReferralMembersDbcListView.SelectedItems.ReplaceObjects(ListViewMembers);
		}

        /// <summary>
        /// Refused for a read-only referral or fetch-only mode. The child form is opened through
        /// ParentForm, linked to this referral by Parent and ParentComplex and requested before it
        /// is shown. The contact is added only on OK, and the view is refreshed only when the count
        /// grew.
        /// </summary>
        private void AddContactLinkLabel_Click(object sender, EventArgs e)
        {
            if (obj == null || (obj.Assoc != null && (obj.Assoc.ReadOnlyFlg || FetchOnlyData))) return;
            var cnt = ListViewContacts.Count;
            var contact = new CdaMseReferralPatientContact();
            var frm = ParentForm.OpenForm(contact) as CdaMseReferralPatientContactForm;
            frm.Object.Parent = this.obj;
            frm.Object.ParentComplex = this.obj.Complex;
            frm.Request();
            if (frm.ShowDialog(ParentForm) == DialogResult.OK)
                ListViewContacts.AddItem(frm.Object as CdaMseReferralPatientContact);
            if (ListViewContacts.Count > cnt)
                CdaMseReferralPatientContactsDbcListView.SelectedItems.ReplaceObjects(ListViewContacts);
        }

        /// <summary>
        /// Same steps as adding a contact, for members and their list view.
        /// </summary>
        private void AddMemberLinkLabel_Click(object sender, EventArgs e)
		{
			if (obj == null || (obj.Assoc != null && (obj.Assoc.ReadOnlyFlg || FetchOnlyData))) return;

			var cnt = ListViewMembers.Count;
			var member = new CdaMseReferralMember();
			var frm = ParentForm.OpenForm(member) as CdaMseReferralMemberForm;
			frm.Object.Parent = this.obj;
			frm.Object.ParentComplex = this.obj.Complex;
			frm.Request();

			if (frm.ShowDialog(ParentForm) == DialogResult.OK)
				ListViewMembers.AddItem((CdaMseReferralMember) frm.Object);

			if (ListViewMembers.Count > cnt)
				CdaMseReferralMembersDbcListView.SelectedItems.ReplaceObjects(ListViewMembers);
		}

        #region Sources
        /// <summary>
        /// Opens the payment source form by the referral key; only when the returned form's Object
        /// is still null is it linked to this form's controller and parent and shown modally, with
        /// CreateOnLoad set when asked.
        /// </summary>
        private void OpenSourcePayment(bool createOnLoad)
		{
			if (obj == null)
				return;

			var SourcePaymentForm = AppRootController.Instance.OpenForm(
                typeof(SourcePaymentForm), obj.Complex.Key) as SourcePaymentForm;

			if (SourcePaymentForm != null && SourcePaymentForm.Object == null)
			{
				SourcePaymentForm.Controller_SourcePayment = cdaMseReferralController;

                if (createOnLoad)
                    SourcePaymentForm.CreateOnLoad = true;

                SourcePaymentForm.ParentForm = this;
				SourcePaymentForm.ShowDialog(ParentForm);
			}
		}

		/// <summary>
		/// The key is cast to Guid, so it must hold a value; the record is deleted before the key
		/// on the referral is cleared.
		/// </summary>
		private void DeleteSourcePayment()
		{
            cdaMseReferralController.Delete(new SourcePayment((Guid)obj.SourcePaymentpkey));
            obj.SourcePaymentpkey = null;

        }

        /// <summary>
        /// Same as OpenSourcePayment, for the guardian form.
        /// </summary>
        private void OpenGuardian(bool createOnLoad)
		{
			if (obj == null)
				return;

			var GuardianForm = AppRootController.Instance.OpenForm(
				typeof(CdaMseReferralGuardianForm), obj.Complex.Key) as CdaMseReferralGuardianForm;

			if (GuardianForm != null && GuardianForm.Object == null)
			{
				GuardianForm.ControllerGuardian = cdaMseReferralController;

                if (createOnLoad)
                    GuardianForm.CreateOnLoad = true;

                GuardianForm.ParentForm = this;
				GuardianForm.ShowDialog(ParentForm);
			}
		}

        /// <summary>
        /// Like DeleteSourcePayment: the key must be set, and is cleared after the delete.
        /// </summary>
        private void DeleteGuardian()
		{
            cdaMseReferralController.Delete(new CdaMseReferralGuardian((Guid)obj.CdaMseReferralGuardianpkey));
            obj.CdaMseReferralGuardianpkey = null;
        }
        #endregion


		/// <summary>
		/// The three Statecur2 handlers run the same steps: save the current referral, open the
		/// CdaMseReferralStatecur2 form for its key, and connect the referral to it when the form
		/// opens.
		/// </summary>
		private void Statecur2ButtonYear_Click(object sender, EventArgs e)
		{
			if (obj == null)
				return;

			cdaMseReferralController.SaveCurrent(obj);

			var StatecurForm = ParentForm.OpenForm(
				"CdaMseReferralStatecur2", obj.Complex, true, DialogResult.Abort) as CdaMseReferralStatecur2Form;

			if (StatecurForm != null)
				StatecurForm.ConnectObject(obj);
		}

		private void Statecur2ButtonSex_Click(object sender, EventArgs e)
		{
			if (obj == null) return;

			cdaMseReferralController.SaveCurrent(obj);

			var StatecurForm = ParentForm.OpenForm(
				"CdaMseReferralStatecur2", obj.Complex, true, DialogResult.Abort) as CdaMseReferralStatecur2Form;

			if (StatecurForm != null)
				StatecurForm.ConnectObject(obj);
		}

		private void Statecur2ButtonVillage_Click(object sender, EventArgs e)
		{
			if (obj == null) return;

			cdaMseReferralController.SaveCurrent(obj);

			var StatecurForm = ParentForm.OpenForm(
				"CdaMseReferralStatecur2", obj.Complex, true, DialogResult.Abort) as CdaMseReferralStatecur2Form;

			if (StatecurForm != null)
				StatecurForm.ConnectObject(obj);
		}

























        /// <summary>
        /// Each text change persists a Snils with the entered text and fixed type and owner codes,
        /// sets it on the Person as SendSnils and writes the stored number back into the box;
        /// nothing runs without a referral and person.
        /// </summary>
        private void SNILSAKUZMaskedTextBox_DbcEditTextChanged(object sender, DbcEventArgs e)
		{
			if (obj == null || obj.Person == null) return;
			var snils = obj.UpdateExecutor().Persist(
				typeof(Snils),
				new[]
				{
					new Statement(Field.Alias("person_snils", "snils_nb"), SNILSAKUZMaskedTextBox.EnteredText),
					new Statement(Field.Alias("person_snils", "snils_type_cd"), "3"),
					new Statement(Field.Alias("person_snils", "snilsowner_type_cd"), "3")
				},
				false).fetch<Snils>();

			obj.Person.SendSnils = snils;
			SNILSAKUZMaskedTextBox.Text = snils.SnilsNb;
		}

        /// <summary>
        /// The sender picks the address: the legal check button gives 1, the real one 2, and both
        /// hide their prompt before the search.
        /// </summary>
        private void FindAddressFIASLabel_Click(object sender, EventArgs e)
        {
            int numb = 0;
            if (sender.Equals(CheckFIASDataLegalAddressButton))
            {
                numb = 1;
                LegalAddressPictureBox.Visible = false;
                FindFIASLegalAddressLabel.Visible = false;
            }
            else if (sender.Equals(CheckFIASDataRealAddressButton))
            {
                numb = 2;
                RealAddressPictureBox.Visible = false;
                FindFIASRealAddressLabel.Visible = false;
            }
            FindAddressFIAS(numb);
        }

        /// <summary>
        /// The GAR/FIAS tooltip is active only while the pointer is over the label.
        /// </summary>
        private void FindAddressFIASLabel_MouseEnter(object sender, EventArgs e)
        {
            GARFIASToolTip.Active = true;
        }

        private void FindAddressFIASLabel_MouseLeave(object sender, EventArgs e)
        {
            GARFIASToolTip.Active = false;
        }

        private void AdministrativeGenderCodeVCLibLinkBox_OnSelected(object sender, LinkBoxEventHandler e)
		{
        }


        #region Medical documents


        #endregion

        #region EMDRAndFileStore


        /// <summary>
        /// Обновляет связанные документы ЭМД и файлового хранилища
        /// </summary>
        private void UpdateEmdrDocument()
        {
            // Requests the associated documents and the EMDR association with true, then clears
            // both flags so these requests are not repeated.
            obj.RequestAssociatedDocsThread(true);
            obj.RequestEmdrDocumentAssociation(true);
            obj.NeedRequestDoc = false;
            obj.RequestNewAssociatedDocs = false;
        }



        /// <summary>
        /// Requests only the EMDR association, with false, and clears the same flags.
        /// </summary>
        private void RequestExistingAssociatedDocuments()
        {
            obj.RequestEmdrDocumentAssociation(false);
            obj.NeedRequestDoc = false;
            obj.RequestNewAssociatedDocs = false;
        }

        // Запрос подписей в ЭМД - General 
        private void RefreshSignature(object sender, EventArgs e)
        {
            // Lists sstat_view records for either response key with one of the listed record
            // types, leaving out those in emdrvstignore_view. The association filter applies
            // unless @IsAssociationCheck is 0. ErrorMessagesLastOnLevel is set when more than one
            // processing rule message exists, exactly one remains after dropping code 09 with the
            // given text, and the record is not waiting. Protocol 008 records get isconvertable 1,
            // and the result is ordered by creation time.
            GRSQL = @"
SELECT s.pkey, s.createddtm, s.datatransferprotocolname, s.stepnb,
       -- Поля для Статуса
       case 
           when ealt.messagecnt > 1 and ealsula.messagecnt = 1 and s.IsWaitingMessage = 0
               then 'Несоответствие cформированного ЭМД направлению'
       end as ErrorMessagesLastOnLevel,

       case 
           when 
               ealv.appsyspkey is not null 
               and not(s.datatransferprotocolcode = '008'
               and s.IsWaitingMessage = 1)
               then 'Результат обязательной проверки на предмет связанных документов. Ответ получен.'
           else 'Запрос на наличие связанного документа'
       end as status,
--------
       rtrim(
        concat(
          s.datatransferprotocolname,
          case when (sul.ProcessingStatusName is not null) and (s.datatransferprotocolcode = '008') then ' [' + sul.ProcessingStatusName + ']' end,
          -- выводим актуальное состояние по последнему входящему сообщению в случае ЭПС ожидание ответа
          --case when s.ProcessingStatusName is null and s.datatransferprotocolcode = '008' and s.IsWaitingMessage = 1 
          --  then  dbo.rf_GetProcessingStatusNameEmd(s.pkey,s.filestorepkey)
          --else 
            case when s.ProcessingStatusName is null and s.datatransferprotocolcode = '008' and s.IsWaitingMessage = 1 then '. Запрос на наличие связанного документа'
          else ''--case when s.ProcessingStatusName is null and s.IsWaitingMessage = 0 then '. Последнее входящее сообщение отсутствует' end
             end--end
       ))
       as name,
       -- Текст, соответствующий положительному ответу (Success)
       s.SuccessRecievingRemark,
       -- Текст, соответствующий отрицательному ответу (Fault)
       s.FaultRecievingRemark,
       case 
           when s.datatransferprotocolcode = '008'
           then 1
           else 0
       end as isconvertable                       
FROM sstat_view s
-- Не выводим в список запросы подписей, если в документе есть связанные файлы, которые не отправляются в ЭПС
left join n_cda_associationonly_view2 A2 
on s.pkey = A2.cpresponse1pkey
AND s.recordtypepkey IN (234060001, 234060002, 234060024, 234060025, 234060026) 
left join emdrvstignore_view emdrv with(noexpand) on emdrv.appsyspkey = s.pkey

left join (
    select 
        ealt.appsyspkey
        , count(distinct try_cast([PROCESSING_RULE_ID] as nvarchar(200))) messagecnt 
    from n_cda_emdrvstlast_view ealt with(noexpand) 
    join n_cda_association_view a2 with(noexpand) 
        on try_cast([PROCESSING_RULE_ID] as nvarchar(200))  = a2.cda_id
    where a = 1 and processingstatuspkey <> '0E4ACC2F-2FBF-43DF-9F42-D558B7E92886'
    group by ealt.appsyspkey
) ealt on ealt.appsyspkey = s.pkey

left join (
    select 
          ealsula.appsyspkey
        , count( distinct try_cast([PROCESSING_RULE_ID] as nvarchar(200))) messagecnt 
    from n_cda_emdrvstlast_view ealsula with(noexpand)
    join n_cda_association_view a2 with(noexpand) 
        on try_cast([PROCESSING_RULE_ID] as nvarchar(200))   = a2.cda_id
    where a = 1
      and processingstatuspkey <> '0E4ACC2F-2FBF-43DF-9F42-D558B7E92886' 
      and not (processingstatuscode = '09' and messagetext like  N'%Или документ на такой пациент отсутствует в ранее отправленных документах;%')
    group by ealsula.appsyspkey
) ealsula on ealsula.appsyspkey = s.pkey

left join (
    select 
         appsyspkey
        , count(processingstatuscode) messagecnt 
    from n_cda_emdrvstlast_view  with(noexpand)
    WHERE [PROCESSING_RULE_ID] IS NULL 
        AND NOT (processingstatuscode = '09' and messagetext like  N'%cda_id%') AND IsWaitingMessage = 0
    group by appsyspkey
) ealsulao on ealsulao.appsyspkey = s.pkey

left join n_cda_emdrvstlast_view ealv with(noexpand) 
on ealv.appsyspkey = s.pkey   

left join n_cda_emdrvstlast_view sul with(noexpand) 
on sul.appsyspkey = s.pkey 
AND sul.datatransferprotocolcode = '008'
and s.datatransferprotocolcode = sul.datatransferprotocolcode

WHERE ((??:cpreasponse1pkey:) = s.cpresponse1pkey OR (??:cpreasponse2pkey:) = s.cpresponse2pkey)
AND s.recordtypepkey IN (234060001, 234060002, 234060024, 234060025, 234060026) 
AND ((??:cpreasponse2pkey:) = A2.cpresponse2pkey or @IsAssociationCheck = 0)
AND emdrv.appsyspkey is null
order by s.createddtm";

            // The signature form's NodeQuery attribute gets the query; the object, predecessor and
            // metadata name are set before SetQueryByMetadata and FetchAll run.
            CardNoteSignaturesForm.Metadata.Attributes.Where(x => x.Key == "NodeQuery").FirstOrDefault().Value = GRSQL;
            CardNoteSignaturesForm.Object = new AmbulanceCard();
            CardNoteSignaturesForm.Object.Assoc.Predecessor = obj;
            CardNoteSignaturesForm.Metadata.Name = "GeneralByCprAmb";
            CardNoteSignaturesForm.IsCustomQueryEditing = false;
            CardNoteSignaturesForm.SetQueryByMetadata();
            CardNoteSignaturesForm.FetchAll(true);
            CardNoteSignaturesForm.DisplayFormat = "Документы по направлению";
            CardNoteSignaturesForm.SignatureQueryInvoke();
            // Set after the query has been invoked.
            CardNoteSignaturesForm.saveSignatureQuery = true;
        }
        #endregion
    }

    #region Miscellaneous

    /// <summary>
    /// An empty BaseObject whose Assoc.Predecessor carries the referral to the signature form in
    /// RefreshSignature.
    /// </summary>
    public class AmbulanceCard : BaseObject { }

    #endregion
}
