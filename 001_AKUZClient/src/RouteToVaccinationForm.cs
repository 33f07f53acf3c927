/*
 * Provides a Windows Forms editor for a vaccination referral record. CustomInitControls binds each
 * control to a path under the record, and RefreshData sets read-only flags by Context, reloads the
 * bound values through the base class, and then enables and relabels the two action buttons from
 * the record's relationships. The make button creates an acceptance record of one of three kinds,
 * chosen by vaccination type, or opens the acceptance records already linked; the cancel button
 * creates or opens a cancellation record in the same way. New records are opened modally in the
 * "TreatmentRoom" context. When one is confirmed, a relationship is added on both records, the new
 * record joins the event's AmbulanceRecords, and the form calls SetDirty and then RefreshData.
 * Adding a vaccine edits a clone of the record and merges it back only when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Expression.Utils;
using PriteTra.IO;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using ServiceClient;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	/// <summary>
	/// Edits the ROUTE_TO_VACCINATION reached through DataObjectAtPath; every handler that changes
	/// data ends with SetDirty followed by RefreshData, so the button states always reflect the
	/// relationships just added.
	/// </summary>
	public class RouteToVaccinationForm : AKUZDataForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Made read-only by RefreshData in the "doctorform" and "TreatmentRoom" contexts.
		/// </summary>
		private PriteTra.UI.VCLibDateBox RouteDateDateBox;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Follows the same read-only rule as the date box, since RefreshData copies one flag to
		/// the other.
		/// </summary>
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private System.Windows.Forms.Label label59;
		/// <summary>
		/// RefreshData sets its Enabled state and its text; the click either creates an acceptance
		/// record or opens the existing ones.
		/// </summary>
		private System.Windows.Forms.Button MakeResourcebutton;
		/// <summary>
		/// RefreshData enables it only when no INOCULATION_ACCEPT relationship is found; the click
		/// either creates a cancellation record or opens the existing ones.
		/// </summary>
		private System.Windows.Forms.Button CancelResourcebutton;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// The designer sets ForceReadOnly to true and nothing in this class clears it, so the
		/// status is display-only here.
		/// </summary>
		private PriteTra.UI.DbcComboBoxTbl StatusComboBox;
		private PatientInfoForm patientInfoForm1;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Shows the RtvLinkVgs children of the record; its OnAdd event is routed to
		/// VacctinationListView_OnAdd.
		/// </summary>
		private PriteTra.UI.VCLibListView VacctinationListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox RefferalCommentTextBox;
        private PriteTra.UI.DbcComboBoxTbl TypeComboBox;
        /// <summary>
        /// Hidden by the designer and made visible only by RefreshData when the event is a
        /// VACCINATION_EVENT; clicking it opens that event.
        /// </summary>
        private System.Windows.Forms.LinkLabel EventLinkLabel;
        private PriteTra.UI.DbcLabel EventDateDbcLabel;
        private PriteTra.UI.DbcLabel PurposeDbcLabel;
        /// <summary>
        /// Becomes visible together with the event link and its two labels.
        /// </summary>
        private Label CautionLabel;

		public RouteToVaccinationForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Accessors

		/// <summary>
		/// Uses a direct cast, so it throws InvalidCastException if the bound object is of another
		/// type; every method below reads and writes the record through this property.
		/// </summary>
		AKUZ.Entities.ROUTE_TO_VACCINATION RouteToVaccination { get { return (AKUZ.Entities.ROUTE_TO_VACCINATION) this.DataObjectAtPath; } }

		#endregion

		/// <summary>
		/// Each control gets its data path before Connect is called; the list view also gets its
		/// display Attributes before its Connect call.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Uses a two-step path, from the record to its ambulance event and then from the event
			// to its ambulance card, so the patient block shows the card of the record's own
			// event.
			patientInfoForm1.SetDataPath(
					new PriteTra.Expression.Path(
					AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					AKUZ.Entities.EVENT_BASE.sipAmbulanceCard));
			Connect(patientInfoForm1);

			// The attribute steps come from several entity classes, but each path is rooted at the
			// same route record.
			RouteDateDateBox.SetDataPath(AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate);
			Connect(RouteDateDateBox);
				
			PostLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
			Connect(PostLinkBox);

			RefferalCommentTextBox.SetDataPath(AKUZ.Entities.PRESCRIPTION_RECORD.siaRefferalComment);
			Connect(RefferalCommentTextBox);
			
			TypeComboBox.SetDataPath(AKUZ.Entities.ROUTE_TO_VACCINATION.sichVaccinationType);
			Connect(TypeComboBox);

			StatusComboBox.SetDataPath(AKUZ.Entities.ROUTE_RECORD.sichStatus);
			Connect(StatusComboBox);

			VacctinationListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.ROUTE_TO_VACCINATION.sicRtvLinkVgs));
			// Holds a single column path, from each RTV_LINK_VG to its vaccine library and then to
			// the library's name, which matches the one column header.
			VacctinationListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(AKUZ.Entities.RTV_LINK_VG.sipVaccineLibrary, AKUZ.Entities.VACCINE_LIBRARY.siaName));
			Connect(VacctinationListView);

			// Reads both labels through the ambulance event; the purpose path ends at the display
			// name of the event purpose.
			this.EventDateDbcLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
			Connect(this.EventDateDbcLabel);
			this.PurposeDbcLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName));
			Connect(this.PurposeDbcLabel);
		}

		/// <summary>
		/// Sets the read-only flags before base.RefreshData and computes the button states after
		/// it, so the buttons are judged on the data as the base refresh leaves it.
		/// </summary>
		public override void RefreshData()
		{
            // For example, a Context of "doctorform" makes the post and date read-only, while any
            // other Context sets both flags to false.
            PostLinkBox.ForceReadOnly = (Context == "doctorform");
            RouteDateDateBox.ForceReadOnly = PostLinkBox.ForceReadOnly;

			// "TreatmentRoom" is the same context this form passes when it opens acceptance and
			// cancellation forms; the comment box and the status box are left as they are.
			if (this.Context == "TreatmentRoom")
			{
				RouteDateDateBox.ForceReadOnly = true;
				PostLinkBox.ForceReadOnly = true;
				VacctinationListView.ForceReadOnly = true;
                TypeComboBox.ForceReadOnly = true;
			}
            
            base.RefreshData();

			// Both buttons start disabled on every refresh, and only the checks below can enable
			// them.
			MakeResourcebutton.Enabled = false;
			CancelResourcebutton.Enabled = false;

            // An empty vaccine list leaves the make button disabled, and the block below can only
            // disable it further, never enable it.
            if (RouteToVaccination.RtvLinkVgs.Count > 0)
            {
                MakeResourcebutton.Enabled = true;
            }
            
            {
                // Calls GetTypedRelationshipLinkList with INOCULATION_ACCEPT; a null or empty
                // result counts as no vaccination conducted.
                List<MEDICAL_RECORD_RELATIONSHIP> medicalRecordRelationshipList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.INOCULATION_ACCEPT>(RouteToVaccination.Relationships);
                if (medicalRecordRelationshipList != null && medicalRecordRelationshipList.Count > 0)
                {
                    // The make button keeps the Enabled state set from the vaccine count and only
                    // changes its text to a viewing caption.
                    CancelResourcebutton.Enabled = false;
                    MakeResourcebutton.Text = "Просмотр результатов";
                }
                else
                {
                    // With no acceptance found, cancel is enabled; an existing VACCINATION_CANCEL
                    // then disables make. For example, a record with two vaccines and one
                    // cancellation ends with make disabled and cancel enabled showing its viewing
                    // text.
                    CancelResourcebutton.Enabled = true;
                    medicalRecordRelationshipList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.VACCINATION_CANCEL>(RouteToVaccination.Relationships);
                    if (medicalRecordRelationshipList != null && medicalRecordRelationshipList.Count > 0)
                    {
                        MakeResourcebutton.Enabled = false;
                        CancelResourcebutton.Text = "Мед.отвод. Просмотр";
                    }
                }
            }

            // Выводим элементы для создания обращения
            if (RouteToVaccination.AmbulanceEvent is VACCINATION_EVENT)        // Открыли из обращения
            {
                // This is the only place these four controls are made visible; nothing in this
                // class hides them again.
                EventLinkLabel.Visible = true;
                EventDateDbcLabel.Visible = true;
                PurposeDbcLabel.Visible = true;
                CautionLabel.Visible = true;
            }
		}
		
		/// <summary>
		/// Adds paths that must be fetched with the record: both ends of each relationship, and
		/// each vaccine link's library vaccine type. The handlers read exactly these values, namely
		/// MedicalRecordLink when opening, MedicalRecord when merging, and VaccineType when
		/// building a cancellation.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection RetVal = base.GetRequiredAttributes (context);
			RetVal.Add (new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
			RetVal.Add (new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            RetVal.Add(new PriteTra.Expression.Path(AKUZ.Entities.ROUTE_TO_VACCINATION.sicRtvLinkVgs, AKUZ.Entities.RTV_LINK_VG.sipVaccineLibrary, AKUZ.Entities.VACCINE_LIBRARY.sipVaccineType));
            return RetVal;
		}

		/// <summary>
		/// Takes the creation branch when no INOCULATION_ACCEPT relationship is found; otherwise it
		/// opens each linked record and merges back the ones the user confirms.
		/// </summary>
		private void MakeResourcebutton_Click(object sender, System.EventArgs e)
		{
			List<MEDICAL_RECORD_RELATIONSHIP> medicalRecordRelationshipList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.INOCULATION_ACCEPT>(RouteToVaccination.Relationships);
			if (medicalRecordRelationshipList.Count == 0)
			{
                // Не проведена вакцинация - нужно провести
                if (RouteToVaccination.VaccinationType.Value == (int)VaccinationType.Profilaktika)
                {
                    #region Прививки
                    // Creates a new acceptance. The card and event references pass through
                    // GetTheSame with the new record's Apartment, as every reference across
                    // records does in this form.
                    AKUZ.Entities.INOCULATION_ACCEPT inoculationAccept = AKUZ.Entities.INOCULATION_ACCEPT.GetInstance(true);

                    inoculationAccept.AmbulanceCard = RouteToVaccination.AmbulanceEvent.AmbulanceCard.GetTheSame(inoculationAccept.Apartment);
                    inoculationAccept.AmbulanceEvent = RouteToVaccination.AmbulanceEvent.GetTheSame(inoculationAccept.Apartment);
                    // The post is taken from LocalConfiguration.CurrentPost here, whereas the
                    // Mantu and BCG branches copy the post of the route record.
                    inoculationAccept.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;
                    // Adds one vaccination link per vaccine link on the route, each pointing to
                    // the same vaccine library; for example, two vaccines on the route give two
                    // links on the acceptance.
                    foreach (BaseObject rtvlgBO in RouteToVaccination.RtvLinkVgs)
                    {
                        AKUZ.Entities.RTV_LINK_VG rtvlg = (AKUZ.Entities.RTV_LINK_VG) rtvlgBO;
                        AKUZ.Entities.VACCINATION_LINK vaccinationLinkLibrary = (AKUZ.Entities.VACCINATION_LINK_LIBRARY) inoculationAccept.VaccinationLinkLibrarys.AddNewChild();
                        vaccinationLinkLibrary.VaccineLibrary = rtvlg.VaccineLibrary;
                    }

                    // Opens the record modally in the "TreatmentRoom" context. The `as` cast gives
                    // null when the form returns nothing or another type, and in that case nothing
                    // is linked or marked dirty.
                    inoculationAccept = OpenFormProcess.Run(inoculationAccept, true, "TreatmentRoom", this) as AKUZ.Entities.INOCULATION_ACCEPT;
                    if (inoculationAccept != null)
                    {
                        // Adds a relationship on both sides with the same type value: first on the
                        // acceptance pointing back to the route, then on the route pointing to the
                        // acceptance.
                        MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationshipiNew = (MEDICAL_RECORD_RELATIONSHIP) inoculationAccept.Relationships.AddNewChild();
                        medicalRecordRelationshipiNew.MedicalRecordLink = RouteToVaccination.GetTheSame(medicalRecordRelationshipiNew.Apartment);
                        medicalRecordRelationshipiNew.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;
                        
                        medicalRecordRelationshipiNew = (MEDICAL_RECORD_RELATIONSHIP)RouteToVaccination.Relationships.AddNewChild();
                        medicalRecordRelationshipiNew.MedicalRecordLink = inoculationAccept;
                        medicalRecordRelationshipiNew.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

                        // Reads the acceptance back through the route's new relationship and adds
                        // it to the event's AmbulanceRecords.
                        RouteToVaccination.AmbulanceEvent.AmbulanceRecords.Add(medicalRecordRelationshipiNew.MedicalRecordLink);

                        // Calls SetDirty first and then RefreshData, so the buttons are recomputed
                        // with the new relationships in place.
                        this.SetDirty();
                        this.RefreshData();
                    }
                    #endregion
                }
                else if (RouteToVaccination.VaccinationType.Value == (int)VaccinationType.Diagnostika)
                {
                    #region Манту
                    // Follows the same steps as the preventive branch, this time for a
                    // MANTU_ACCEPT, with the post copied from the route record.
                    AKUZ.Entities.MANTU_ACCEPT mantuAccept = AKUZ.Entities.MANTU_ACCEPT.GetInstance(true);

                    mantuAccept.AmbulanceCard = RouteToVaccination.AmbulanceEvent.AmbulanceCard.GetTheSame(mantuAccept.Apartment);
                    mantuAccept.AmbulanceEvent = RouteToVaccination.AmbulanceEvent.GetTheSame(mantuAccept.Apartment);
                    mantuAccept.Post = RouteToVaccination.Post.GetTheSame(mantuAccept.Apartment);
                    foreach (BaseObject rtvlgBO in RouteToVaccination.RtvLinkVgs)
                    {
                        AKUZ.Entities.RTV_LINK_VG rtvlg = (AKUZ.Entities.RTV_LINK_VG) rtvlgBO;
                        AKUZ.Entities.VACCINATION_LINK vaccinationLinkLibrary = (AKUZ.Entities.VACCINATION_LINK_LIBRARY) mantuAccept.VaccinationLinkLibrarys.AddNewChild();
                        vaccinationLinkLibrary.VaccineLibrary = rtvlg.VaccineLibrary;
                    }

                    mantuAccept = OpenFormProcess.Run(mantuAccept, true, "TreatmentRoom", this) as AKUZ.Entities.MANTU_ACCEPT;
                    if (mantuAccept != null)
                    {
                        MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationshipiNew = (MEDICAL_RECORD_RELATIONSHIP) mantuAccept.Relationships.AddNewChild();
                        medicalRecordRelationshipiNew.MedicalRecordLink = RouteToVaccination.GetTheSame(medicalRecordRelationshipiNew.Apartment);
                        medicalRecordRelationshipiNew.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;
                        
                        medicalRecordRelationshipiNew = (MEDICAL_RECORD_RELATIONSHIP)RouteToVaccination.Relationships.AddNewChild();
                        medicalRecordRelationshipiNew.MedicalRecordLink = mantuAccept;
                        medicalRecordRelationshipiNew.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

                        RouteToVaccination.AmbulanceEvent.AmbulanceRecords.Add(medicalRecordRelationshipiNew.MedicalRecordLink);

                        this.SetDirty();
                        this.RefreshData();
                    }
                    #endregion
                }
                else if (RouteToVaccination.VaccinationType.Value == (int)VaccinationType.BCGprofilaktika)
                {
                    #region БЦЖ
                    // Follows the same steps again for a BCG_ACCEPT; any other vaccination type
                    // value matches none of the three branches and the click does nothing.
                    AKUZ.Entities.BCG_ACCEPT bcgAccept = AKUZ.Entities.BCG_ACCEPT.GetInstance(true);

                    bcgAccept.AmbulanceCard = RouteToVaccination.AmbulanceEvent.AmbulanceCard.GetTheSame(bcgAccept.Apartment);
                    bcgAccept.AmbulanceEvent = RouteToVaccination.AmbulanceEvent.GetTheSame(bcgAccept.Apartment);
                    bcgAccept.Post = RouteToVaccination.Post.GetTheSame(bcgAccept.Apartment);
                    foreach (BaseObject rtvlgBO in RouteToVaccination.RtvLinkVgs)
                    {
                        AKUZ.Entities.RTV_LINK_VG rtvlg = (AKUZ.Entities.RTV_LINK_VG) rtvlgBO;
                        AKUZ.Entities.VACCINATION_LINK vaccinationLinkLibrary = (AKUZ.Entities.VACCINATION_LINK_LIBRARY) bcgAccept.VaccinationLinkLibrarys.AddNewChild();
                        vaccinationLinkLibrary.VaccineLibrary = rtvlg.VaccineLibrary;
                    }

                    bcgAccept = OpenFormProcess.Run(bcgAccept, true, "TreatmentRoom", this) as AKUZ.Entities.BCG_ACCEPT;
                    if (bcgAccept != null)
                    {
                        MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationshipiNew = (MEDICAL_RECORD_RELATIONSHIP)bcgAccept.Relationships.AddNewChild();
                        medicalRecordRelationshipiNew.MedicalRecordLink = RouteToVaccination.GetTheSame(medicalRecordRelationshipiNew.Apartment);
                        medicalRecordRelationshipiNew.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

                        medicalRecordRelationshipiNew = (MEDICAL_RECORD_RELATIONSHIP)RouteToVaccination.Relationships.AddNewChild();
                        medicalRecordRelationshipiNew.MedicalRecordLink = bcgAccept;
                        medicalRecordRelationshipiNew.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

                        RouteToVaccination.AmbulanceEvent.AmbulanceRecords.Add(medicalRecordRelationshipiNew.MedicalRecordLink);

                        this.SetDirty();
                        this.RefreshData();
                    }
                    #endregion
                }
            } // Уже проведена вакцинация
            else
			{
                // Clones each existing relationship and opens its linked record for editing with
                // the relationships-to-link path, keeping only the clones whose form returns an
                // object.
                List<BaseObject> RetVal = new List<BaseObject>();

                foreach (MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationship in medicalRecordRelationshipList)
                {
                    MEDICAL_RECORD_RELATIONSHIP mrrNew = (MEDICAL_RECORD_RELATIONSHIP) medicalRecordRelationship.Clone();
                    BaseObject mrOpened = OpenFormProcess.Run(mrrNew.MedicalRecordLink, true, null, this, new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                    if (mrOpened != null)
                    {
                        RetVal.Add(mrrNew);
                    }
                }
                if (RetVal.Count > 0)
                {
                    foreach (var item in RetVal)
                    {
                        MEDICAL_RECORD_RELATIONSHIP mrr = (MEDICAL_RECORD_RELATIONSHIP)item;
                        // Merges the MedicalRecord end of each kept clone into the route record,
                        // overwriting its values.
                        this.RouteToVaccination.MergeFrom(mrr.MedicalRecord, MergeOverwriteMode.Overwrite);
                    }
                    // Runs once after all merges, and only when at least one opened record was
                    // confirmed.
                    this.SetDirty();
			        this.RefreshData();
                }
            }
		}

		/// <summary>
		/// Refuses to proceed when an INOCULATION_ACCEPT relationship exists: it shows a message
		/// and returns without changing anything, even though RefreshData already keeps the button
		/// disabled in that state.
		/// </summary>
		private void CancelResourcebutton_Click(object sender, System.EventArgs e)
		{
            List<MEDICAL_RECORD_RELATIONSHIP> medicalRecordRelationshipList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.INOCULATION_ACCEPT>(RouteToVaccination.Relationships);
            if (medicalRecordRelationshipList.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("Нельзя провести медотвод для уже проведенной вакцинации", "Информация");
                return;
            }
            // A count of zero cancellations leads to creating one; otherwise the existing
            // cancellations are opened and merged back.
            medicalRecordRelationshipList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.VACCINATION_CANCEL>(RouteToVaccination.Relationships);
            if(medicalRecordRelationshipList.Count == 0)
            {
                #region Медотвод от вакцинации
                AKUZ.Entities.VACCINATION_CANCEL vaccinationCancel = AKUZ.Entities.VACCINATION_CANCEL.GetInstance(true);
                vaccinationCancel.AmbulanceCard = RouteToVaccination.AmbulanceEvent.AmbulanceCard.GetTheSame(vaccinationCancel.Apartment);
                vaccinationCancel.AmbulanceEvent = RouteToVaccination.AmbulanceEvent.GetTheSame(vaccinationCancel.Apartment);
                vaccinationCancel.Post = RouteToVaccination.Post.GetTheSame(vaccinationCancel.Apartment);
                // Stores vaccine types rather than libraries: one VACCINATION_LINK_VTYPE per route
                // vaccine link, taken from VaccineLibrary.VaccineType, which GetRequiredAttributes
                // fetches.
                foreach (BaseObject rtvlgBO in RouteToVaccination.RtvLinkVgs)
                {
                    AKUZ.Entities.RTV_LINK_VG rtvlg = (AKUZ.Entities.RTV_LINK_VG) rtvlgBO;
                    AKUZ.Entities.VACCINATION_LINK_VTYPE vaccinationLinkType = (AKUZ.Entities.VACCINATION_LINK_VTYPE) vaccinationCancel.VaccinationLinkVtypes.AddNewChild();
                    vaccinationLinkType.VaccineType = rtvlg.VaccineLibrary.VaccineType;
                }
                // A null result from the modal form leaves the record unchanged.
                vaccinationCancel = OpenFormProcess.Run(vaccinationCancel, true, "TreatmentRoom", this) as AKUZ.Entities.VACCINATION_CANCEL;
                if (vaccinationCancel != null)
                {
                    // Uses relationship type value _3 on both sides, where the acceptance branches
                    // use _2.
                    MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationshipiNew = (MEDICAL_RECORD_RELATIONSHIP) vaccinationCancel.Relationships.AddNewChild();
                    medicalRecordRelationshipiNew.MedicalRecordLink = RouteToVaccination.GetTheSame(medicalRecordRelationshipiNew.Apartment);
                    medicalRecordRelationshipiNew.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3;
                        
                    medicalRecordRelationshipiNew = (MEDICAL_RECORD_RELATIONSHIP)RouteToVaccination.Relationships.AddNewChild();
                    medicalRecordRelationshipiNew.MedicalRecordLink = vaccinationCancel;
                    medicalRecordRelationshipiNew.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3;

                    RouteToVaccination.AmbulanceEvent.AmbulanceRecords.Add(medicalRecordRelationshipiNew.MedicalRecordLink);

                    this.SetDirty();
			        this.RefreshData();
                }
                #endregion
            }
            else
            {
                // Opens and merges back exactly as the make handler does for existing acceptances.
                List<BaseObject> RetVal = new List<BaseObject>();

                foreach (MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationship in medicalRecordRelationshipList)
                {
                    MEDICAL_RECORD_RELATIONSHIP mrrNew = (MEDICAL_RECORD_RELATIONSHIP) medicalRecordRelationship.Clone();
                    BaseObject mrOpened = OpenFormProcess.Run(mrrNew.MedicalRecordLink, true, null, this, new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                    if (mrOpened != null)
                    {
                        RetVal.Add(mrrNew);
                    }
                }
                if (RetVal.Count > 0)
                {
                    foreach (var item in RetVal)
                    {
                        MEDICAL_RECORD_RELATIONSHIP mrrNew = (MEDICAL_RECORD_RELATIONSHIP)item;
                        this.RouteToVaccination.MergeFrom(mrrNew.MedicalRecord, MergeOverwriteMode.Overwrite);
                    }
                    this.SetDirty();
			        this.RefreshData();
                }
            }
		}

  
        /// <summary>
        /// Does nothing while VaccinationType is null, so a type must be chosen before any vaccine
        /// can be added. All edits go to a clone, so backing out leaves the route record without
        /// the new child.
        /// </summary>
        private void VacctinationListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (!RouteToVaccination.VaccinationType.IsNull)
            {
                AKUZ.Entities.ROUTE_TO_VACCINATION rtv = (AKUZ.Entities.ROUTE_TO_VACCINATION) RouteToVaccination.Clone();
                // The new link child is added to the clone, and MergeFrom brings it into the route
                // record only on confirmation.
                AKUZ.Entities.RTV_LINK_VG rtvlg = (AKUZ.Entities.RTV_LINK_VG) rtv.RtvLinkVgs.AddNewChild();

                // Any type other than Diagnostika opens the new link in its own form, using the
                // list's data path.
                if (RouteToVaccination.VaccinationType.Value != (int)VaccinationType.Diagnostika)
                {
                    // Uses a direct cast here rather than `as`, so a null result passes through
                    // and the merge is skipped.
                    rtvlg = (AKUZ.Entities.RTV_LINK_VG) OpenFormProcess.Run(rtvlg, true, null, this, VacctinationListView.DataPath);

                    if (rtvlg != null)
                    {
                        RouteToVaccination.MergeFrom(rtv, PriteTra.Common.MergeOverwriteMode.Overwrite);
                        this.SetDirty();
                        this.RefreshData();
                    }
                }
                else
                {
                    // For Diagnostika, shows a modal VACCINE_LIBRARY list in the "doctor" context,
                    // limited to the two listed codes and fetching the display name and vaccine
                    // type.
                    PriteTra.Common.UI.StandardListFormParameters pp = new PriteTra.Common.UI.StandardListFormParameters();
                    pp.Caption = this.Caption;
                    pp.Entity = "AKUZ.VACCINE_LIBRARY";
                    pp.Context = "doctor";
                    pp.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Step[] {PriteTra.Common.BaseObject.SSDisplayName, AKUZ.Entities.VACCINE_LIBRARY.sipVaccineType});
                    pp.PreferedFilterLexem = new PriteTra.Expression.Criterion(AKUZ.Entities.VACCINE_LIBRARY.siaCode, new PriteTra.Expression.ConstOperand (new string[] {"2801", "2802"}), PriteTra.Expression.CriterionOperator.In);
                    AKUZ.Entities.VACCINE_LIBRARY selectedVaccine = PriteTra.Processes.UI.OpenListProcess.OpenListModal(pp) as AKUZ.Entities.VACCINE_LIBRARY;
                    if (selectedVaccine != null)
                    {
                        // Sets the chosen library on the clone's new link before the clone is
                        // merged back.
                        rtvlg.VaccineLibrary = selectedVaccine;
                        RouteToVaccination.MergeFrom(rtv, PriteTra.Common.MergeOverwriteMode.Overwrite);
                        this.SetDirty();
                        this.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Opens a clone of the event in this form's Context and merges it back only when an object
        /// comes back and the out flag reports a change.
        /// </summary>
        private void EventLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool @changed;
            BaseObject ba = OpenFormProcess.Run(RouteToVaccination.AmbulanceEvent.Clone(), true, this.Context, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), out @changed) as BaseObject;
            if (ba != null && @changed)
            {
                this.RouteToVaccination.AmbulanceEvent.MergeFrom(ba, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only on an explicit dispose, then always calls the
            // base class.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.RefferalCommentTextBox = new PriteTra.UI.DbcTextBox();
            this.VacctinationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label59 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.patientInfoForm1 = new AKUZ.Client.PatientInfoForm();
            this.MakeResourcebutton = new System.Windows.Forms.Button();
            this.CancelResourcebutton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.StatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.EventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EventDateDbcLabel = new PriteTra.UI.DbcLabel();
            this.PurposeDbcLabel = new PriteTra.UI.DbcLabel();
            this.CautionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles )((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.TypeComboBox);
            this.groupBox3.Controls.Add(this.RefferalCommentTextBox);
            this.groupBox3.Controls.Add(this.VacctinationListView);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.PostLinkBox);
            this.groupBox3.Controls.Add(this.RouteDateDateBox);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(7, 137);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(628, 228);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Направление на иммунопрофилактику";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles )(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeComboBox.ChoiceAttributeMode = true;
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.Location = new System.Drawing.Point(333, 18);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(289, 21);
            this.TypeComboBox.TabIndex = 1;
            // 
            // RefferalCommentTextBox
            // 
            this.RefferalCommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles )(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RefferalCommentTextBox.Location = new System.Drawing.Point(156, 149);
            this.RefferalCommentTextBox.Multiline = true;
            this.RefferalCommentTextBox.Name = "RefferalCommentTextBox";
            this.RefferalCommentTextBox.Size = new System.Drawing.Size(466, 48);
            this.RefferalCommentTextBox.TabIndex = 3;
            // 
            // VacctinationListView
            // 
            this.VacctinationListView.Anchor = ((System.Windows.Forms.AnchorStyles )((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VacctinationListView.BackColor = System.Drawing.Color.White;
            this.VacctinationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.VacctinationListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.VacctinationListView.FullRowSelect = true;
            this.VacctinationListView.GridLines = true;
            this.VacctinationListView.HideSelection = false;
            this.VacctinationListView.Location = new System.Drawing.Point(156, 45);
            this.VacctinationListView.MultiSelect = false;
            this.VacctinationListView.Name = "VacctinationListView";
            this.VacctinationListView.SelectedObject = null;
            this.VacctinationListView.ShowItemToolTips = true;
            this.VacctinationListView.Size = new System.Drawing.Size(466, 98);
            this.VacctinationListView.StyleType = null;
            this.VacctinationListView.TabIndex = 2;
            this.VacctinationListView.UseCompatibleStateImageBehavior = false;
            this.VacctinationListView.View = System.Windows.Forms.View.Details;
            this.VacctinationListView.ViewFilter = null;
            this.VacctinationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VacctinationListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 452;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(8, 46);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(144, 13);
            this.label59.TabIndex = 130;
            this.label59.Text = "Вид вакцинопрофилактики";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles )(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte )(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(156, 203);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(466, 20);
            this.PostLinkBox.TabIndex = 3;
            // 
            // RouteDateDateBox
            // 
            this.RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RouteDateDateBox.EditTextInShortDateFromat = true;
            this.RouteDateDateBox.Location = new System.Drawing.Point(156, 19);
            this.RouteDateDateBox.Name = "RouteDateDateBox";
            this.RouteDateDateBox.Size = new System.Drawing.Size(171, 20);
            this.RouteDateDateBox.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles )((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 117;
            this.label8.Text = "Врач";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 118;
            this.label9.Text = "Дата назначения";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles )((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 117;
            this.label1.Text = "Коментарии к направлению";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles )(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.patientInfoForm1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(628, 82);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Пациент";
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientInfoForm1.InModalState = false;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(3, 16);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 61);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(622, 63);
            this.patientInfoForm1.TabIndex = 0;
            // 
            // MakeResourcebutton
            // 
            this.MakeResourcebutton.Anchor = ((System.Windows.Forms.AnchorStyles )((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MakeResourcebutton.Location = new System.Drawing.Point(163, 398);
            this.MakeResourcebutton.Name = "MakeResourcebutton";
            this.MakeResourcebutton.Size = new System.Drawing.Size(183, 23);
            this.MakeResourcebutton.TabIndex = 2;
            this.MakeResourcebutton.Text = "Провести иммунопрофилактику";
            this.MakeResourcebutton.UseVisualStyleBackColor = true;
            this.MakeResourcebutton.Click += new System.EventHandler(this.MakeResourcebutton_Click);
            // 
            // CancelResourcebutton
            // 
            this.CancelResourcebutton.Anchor = ((System.Windows.Forms.AnchorStyles )((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelResourcebutton.Location = new System.Drawing.Point(462, 398);
            this.CancelResourcebutton.Name = "CancelResourcebutton";
            this.CancelResourcebutton.Size = new System.Drawing.Size(170, 23);
            this.CancelResourcebutton.TabIndex = 3;
            this.CancelResourcebutton.Text = "Мед.отвод";
            this.CancelResourcebutton.UseVisualStyleBackColor = true;
            this.CancelResourcebutton.Click += new System.EventHandler(this.CancelResourcebutton_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles )((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 376);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 68;
            this.label7.Text = "Результат";
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.Anchor = ((System.Windows.Forms.AnchorStyles )((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusComboBox.ChoiceAttributeMode = true;
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.ForceReadOnly = true;
            this.StatusComboBox.Location = new System.Drawing.Point(163, 371);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(466, 21);
            this.StatusComboBox.TabIndex = 1;
            // 
            // EventLinkLabel
            // 
            this.EventLinkLabel.AutoSize = true;
            this.EventLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.EventLinkLabel.Location = new System.Drawing.Point(4, 90);
            this.EventLinkLabel.Name = "EventLinkLabel";
            this.EventLinkLabel.Size = new System.Drawing.Size(95, 16);
            this.EventLinkLabel.TabIndex = 69;
            this.EventLinkLabel.TabStop = true;
            this.EventLinkLabel.Text = "Обращение:";
            this.EventLinkLabel.Visible = false;
            this.EventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EventLinkLabel_LinkClicked);
            // 
            // EventDateDbcLabel
            // 
            this.EventDateDbcLabel.AutoSize = true;
            this.EventDateDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte )(204)));
            this.EventDateDbcLabel.Location = new System.Drawing.Point(105, 90);
            this.EventDateDbcLabel.Name = "EventDateDbcLabel";
            this.EventDateDbcLabel.Size = new System.Drawing.Size(79, 16);
            this.EventDateDbcLabel.TabIndex = 70;
            this.EventDateDbcLabel.Text = "EventDate";
            this.EventDateDbcLabel.Visible = false;
            // 
            // PurposeDbcLabel
            // 
            this.PurposeDbcLabel.AutoSize = true;
            this.PurposeDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte )(204)));
            this.PurposeDbcLabel.Location = new System.Drawing.Point(192, 90);
            this.PurposeDbcLabel.Name = "PurposeDbcLabel";
            this.PurposeDbcLabel.Size = new System.Drawing.Size(65, 16);
            this.PurposeDbcLabel.TabIndex = 71;
            this.PurposeDbcLabel.Text = "Purpose";
            this.PurposeDbcLabel.Visible = false;
            // 
            // CautionLabel
            // 
            this.CautionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CautionLabel.ForeColor = System.Drawing.Color.Green;
            this.CautionLabel.Location = new System.Drawing.Point(321, 89);
            this.CautionLabel.Name = "CautionLabel";
            this.CautionLabel.Size = new System.Drawing.Size(308, 50);
            this.CautionLabel.TabIndex = 72;
            this.CautionLabel.Text = "ВНИМАНИЕ! Для передачи данных о вакцинации в Федеральный регистр вакцинированных" +
    " от COVID необходимо перейти в раздел \"Обращение\"";
            this.CautionLabel.Visible = false;
            // 
            // RouteToVaccinationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CautionLabel);
            this.Controls.Add(this.EventDateDbcLabel);
            this.Controls.Add(this.PurposeDbcLabel);
            this.Controls.Add(this.EventLinkLabel);
            this.Controls.Add(this.StatusComboBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CancelResourcebutton);
            this.Controls.Add(this.MakeResourcebutton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(638, 430);
            this.Name = "RouteToVaccinationForm";
            this.Size = new System.Drawing.Size(638, 430);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

	}
}
