/*
 * Binds a single FRMR_person_card, the object the form opens, to its controls and keeps pairs of
 * fields in step. CustomInitControls gives each control an attribute path and connects it. When a
 * lookup box is edited, its handler finds the box's name in the static dictionary, copies an
 * identifier from the chosen reference object into a plain attribute of the card, then calls
 * RefreshData. The OnSelecting handlers narrow the department choices to the card's organization,
 * and the hospital subdivision choices to the card's department.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма карточки медицинского работника.
    /// </summary>
    /// <remarks><sc>Технические замечания:</sc> Этот класс является интерфейсом между пользователем и объектом типа <see cref="FRMR_person_card" />,
    /// значение которого можно получить, воспользовавшись свойствами класса <see cref="FrmrpersoncardForm" />.</remarks>
    public partial class FrmrpersoncardForm : AKUZDataForm
    {
		#region Доступ к свойствам
        
        /// <summary>Получить карточку медицинского работника.</summary>
        /// <value> Значение, полученное при помощи свойства <b>Frmrpersoncard</b>,
        /// соответствует объекту, открываемому формой.</value>
        private FRMR_person_card Frmrpersoncard
        {
            get
            {
				// The cast throws InvalidCastException if the object at the form's path is not an
				// FRMR_person_card.
				return (FRMR_person_card)DataObjectAtPath;
			}
        }
        #endregion


        public FrmrpersoncardForm()
		{
			// This only builds and lays out the controls; they are bound to data later, in
			// CustomInitControls.
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets SetDataPath and then Connect. The lookup boxes also get
		/// FetchAttributes: the IdEHR attribute plus the display name. IdEHR is the same attribute
		/// the dictionary names as ehrIdAttr, which vcLibLinkBox_OnEdited reads from the chosen
		/// object.
		/// </summary>
		protected override void CustomInitControls()
		{
			ObjectStatusDbcComboBoxTbl.SetDataPath(FRMR_person_card.sichObjectStatus);
			Connect(ObjectStatusDbcComboBoxTbl);
			organizationIdvcLibLinkBox.SetDataPath(FRMR_person_card.sipFrmoMo);
			organizationIdvcLibLinkBox.SetSearchAndDisplayPath(new Path(FRMO_mo.sianameFull));
			Connect(organizationIdvcLibLinkBox);
			DepartIdVcLibLinkBox.SetDataPath(FRMR_person_card.sipFrmoMoDepart);
			Connect(DepartIdVcLibLinkBox);
			HospitalSubdivisionIdVcLibLinkBox.SetDataPath(FRMR_person_card.sipFrmoHospitalSubdivision);
			Connect(HospitalSubdivisionIdVcLibLinkBox);
			// The number box next to a lookup shows the identifier copied from that lookup. The
			// designer makes these number boxes ForceReadOnly, so the value changes through the
			// link box.
			positionTypeIdAKUZNumBox.SetDataPath(FRMR_person_card.siapositionTypeId);
			Connect(positionTypeIdAKUZNumBox);
			positionTypevcLibLinkBox.SetDataPath(FRMR_person_card.sippositionType);
			Connect(positionTypevcLibLinkBox);
			positionTypevcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_MPP330.siaIdEHR);
			positionTypevcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
			postIdAKUZNumBox.SetDataPath(FRMR_person_card.siapostId);
			Connect(postIdAKUZNumBox);
			postvcLibLinkBox.SetDataPath(FRMR_person_card.sippost);
			Connect(postvcLibLinkBox);
			postvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_UK23AMLFL7.siaIdEHR);
			postvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName); 
			rateAKUZNumBox.SetDataPath(FRMR_person_card.siarate);
			Connect(rateAKUZNumBox);
			beginDateVCLibDateBox.SetDataPath(FRMR_person_card.siabeginDate);
			Connect(beginDateVCLibDateBox);
			endDateVCLibDateBox.SetDataPath(FRMR_person_card.siaendDate);
			Connect(endDateVCLibDateBox);
			endTypeIdAKUZNumBox.SetDataPath(FRMR_person_card.siaendTypeId);
			Connect(endTypeIdAKUZNumBox);
            endTypevcLibLinkBox.SetDataPath(FRMR_person_card.sipendType);
			Connect(endTypevcLibLinkBox);
            endTypevcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_VDAE2M7BAT.siaIdEHR);
            endTypevcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName); 
			fireReasonIdAKUZNumBox.SetDataPath(FRMR_person_card.siafireReasonId);
			Connect(fireReasonIdAKUZNumBox);
			fireReasonvcLibLinkBox.SetDataPath(FRMR_person_card.sipfireReason);
			Connect(fireReasonvcLibLinkBox);
            fireReasonvcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_PTR580.siaIdEHR);
            fireReasonvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName); 
            isTargetedDbcCheckBox.SetDataPath(FRMR_person_card.siatargeted);
			Connect(isTargetedDbcCheckBox);
			createDateVCLibDateBox.SetDataPath(FRMR_person_card.siacreateDate);
			Connect(createDateVCLibDateBox);
			modifyDateVCLibDateBox.SetDataPath(FRMR_person_card.siamodifyDate);
			Connect(modifyDateVCLibDateBox);
			// Collection attributes go into list views wrapped in a Path, with the designer's Add
			// and Delete link labels used as their buttons.
			temporaryDerelictionsDbcListView2.SetDataPath(new Path(FRMR_person_card.sictemporaryDerelictions));
			Connect(temporaryDerelictionsDbcListView2);
			temporaryDerelictionsDbcListView2.SetAddButton(AddLinkLabel);
			temporaryDerelictionsDbcListView2.SetDelButton(DelLinkLabel);
			temporaryDerelictionsDbcListView2.FormContext = "frmr";
			dbcServicesListView.SetDataPath(new Path(FRMR_person_card.sicFrmrServices));
			Connect(dbcServicesListView);
			dbcServicesListView.SetAddButton(AddServiceLabel);
			dbcServicesListView.SetDelButton(DelServiceLinkLabel);
			dbcServicesListView.FormContext = "frmr";
			FrmrPersonVCLibLinkBox.SetDataPath(FRMR_person_card.sipFrmrPerson);
			Connect(FrmrPersonVCLibLinkBox);
			roomOidDbcTextBox.SetDataPath(FRMR_person_card.siaroomOid);
			Connect(roomOidDbcTextBox);
			contractNumberTextBox.SetDataPath(FRMR_person_card.siacontractNumber);
			Connect(contractNumberTextBox);
			contractDateDateBox.SetDataPath(FRMR_person_card.siacontractDate);
			Connect(contractDateDateBox);
			serviceNumberTextBox.SetDataPath(FRMR_person_card.siaserviceNumber);
			Connect(serviceNumberTextBox);
			fedPositionIdNumBox.SetDataPath(FRMR_person_card.siafedPositionId);
			Connect(fedPositionIdNumBox);
			fedPositionLinkBox.SetDataPath(FRMR_person_card.sipfedPosition);
			Connect(fedPositionLinkBox);
			fedPositionLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_LE9DN2D3AE.siaIdEHR);
			fedPositionLinkBox.FetchAttributes.Add(Step.SSDisplayName); 
			seniorityNumBox.SetDataPath(FRMR_person_card.siaseniority);
			Connect(seniorityNumBox);
		}

		/// <summary>Выбор связанного объекта.</summary>
		private void vcLibLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			// The designer wires five boxes to this handler: position type, post, end type, fire
			// reason and federal position. Each box's Name must be a key in dictionary, or the
			// lookup throws KeyNotFoundException.
			VCLibLinkBox selectedLinkBox = sender as VCLibLinkBox;
			if(selectedLinkBox != null)
			{
				// The link box has already written the chosen reference object into the card at
				// its DataPath; this reads it back.
				BaseObject selectedObject = DataObjectAtPath.GetAttribute(selectedLinkBox.DataPath) as BaseObject;
				if(selectedObject == null)
				{
					// Clearing the link also clears the copied identifier, so the two fields stay
					// consistent.
					DataObjectAtPath.SetAttribute(dictionary[selectedLinkBox.Name].frmrAttr, null);
				}
				else
				{
					// For example, picking a post copies that object's EHR_RUS_UK23AMLFL7.siaIdEHR
					// value into siapostId, which postIdAKUZNumBox then shows.
					DataObjectAtPath.SetAttribute(dictionary[selectedLinkBox.Name].frmrAttr, selectedObject.GetAttribute(dictionary[selectedLinkBox.Name].ehrIdAttr));
				}

				// Refreshing redraws the number box with the identifier just written.
				RefreshData();	
			}
		}

		private void DepartIdVcLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			// When the card has no organization, HiddenFilter is left as it was and is not reset.
			if(Frmrpersoncard.GetAttribute(new Path(FRMR_person_card.sipFrmoMo)) is BaseObject)
			{
				// Only departments whose FrmoMo link equals the card's organization can be
				// offered.
				DepartIdVcLibLinkBox.HiddenFilter =
					new Criterion(FRMO_mo_depart.sipFrmoMo, new BaseObjectOperand(Frmrpersoncard.GetAttribute(new Path(FRMR_person_card.sipFrmoMo)) as BaseObject));
			}
		}
		
		private void HospitalSubdivisionIdVcLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			// The subdivision list is filtered through two links, subdivision to hospital
			// department to structural department. That department must equal the one on the card.
			BaseObject selectedDepartHospitalObject = Frmrpersoncard.GetAttribute(new Path(FRMR_person_card.sipFrmoMoDepart)) as BaseObject;
			if(selectedDepartHospitalObject != null)
			{
				HospitalSubdivisionIdVcLibLinkBox.HiddenFilter =
					new Criterion(new Path(FRMO_hospitalSubdivision.sipFrmoDepartHospital, FRMO_departHospital.sipFrmoMoDepart), new BaseObjectOperand(selectedDepartHospitalObject));
			}
		}

		/// <summary>
		/// While FRMR_person.IsRRMR() is true, the create and modify dates box and the status combo
		/// are hidden before the base refresh. This method never makes them visible again.
		/// </summary>
		public override void RefreshData()
		{
			if (FRMR_person.IsRRMR())
			{
				groupBox2.Visible = false;
				ObjectStatusDbcComboBoxTbl.Visible = false;
			}

			base.RefreshData();
		}

		/// <summary>Выбор структурного подразделения.</summary>
		private void DepartIdVcLibLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			// Differs from vcLibLinkBox_OnEdited only in the source attribute. The dictionary
			// gives no ehrIdAttr for this box, so the department's OID is read by name.
			VCLibLinkBox selectedLinkBox = sender as VCLibLinkBox;
			if(selectedLinkBox != null)
			{
				BaseObject selectedObject = DataObjectAtPath.GetAttribute(selectedLinkBox.DataPath) as BaseObject;
				if(selectedObject == null)
				{
					DataObjectAtPath.SetAttribute(dictionary[selectedLinkBox.Name].frmrAttr, null);
				}
				else
				{
					// The department's OID goes into sianrPmuDepartId.
					DataObjectAtPath.SetAttribute(dictionary[selectedLinkBox.Name].frmrAttr, selectedObject.GetAttribute(FRMO_mo_depart.siaOID));
				}

				RefreshData();	
			}
		}
		
		/// <summary>Выбор отделения стационара.</summary>
		private void HospitalSubdivisionIdVcLibLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			VCLibLinkBox selectedLinkBox = sender as VCLibLinkBox;
			if(selectedLinkBox != null)
			{
				BaseObject selectedObject = DataObjectAtPath.GetAttribute(selectedLinkBox.DataPath) as BaseObject;
				if(selectedObject == null)
				{
					DataObjectAtPath.SetAttribute(dictionary[selectedLinkBox.Name].frmrAttr, null);
				}
				else
				{
					// The subdivision's OID goes into sianrPmuDepartHospitalSubdivisionId.
					DataObjectAtPath.SetAttribute(dictionary[selectedLinkBox.Name].frmrAttr, selectedObject.GetAttribute(FRMO_hospitalSubdivision.siaOID));
				}

				RefreshData();	
			}
		}
		
		/// <summary>Выбор организации.</summary>
		private void organizationIdvcLibLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			VCLibLinkBox selectedLinkBox = sender as VCLibLinkBox;
			if(selectedLinkBox != null)
			{
				BaseObject selectedObject = DataObjectAtPath.GetAttribute(selectedLinkBox.DataPath) as BaseObject;
				if(selectedObject == null)
				{
					DataObjectAtPath.SetAttribute(dictionary[selectedLinkBox.Name].frmrAttr, null);
				}
				else
				{
					// The organization's oid goes into the card's siaoid. The designer sets this
					// box to ForceReadOnly.
					DataObjectAtPath.SetAttribute(dictionary[selectedLinkBox.Name].frmrAttr, selectedObject.GetAttribute(FRMO_mo.siaoid));
				}

				RefreshData();	
			}
		}

		/// <summary>
		/// frmrAttr is the card attribute that receives the copied value. ehrIdAttr is the
		/// attribute read from the chosen reference object.
		/// </summary>
		private struct LinkInfo
		{
			public StepString frmrAttr;
			public StepString ehrIdAttr;
		}

		/// <summary>
		/// Keys are control Name strings, so they must match the names set in the designer. The
		/// entries with a null ehrIdAttr are read only by their own handlers, which name the OID
		/// attribute directly.
		/// </summary>
		private static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>
		{
			{"positionTypevcLibLinkBox", new LinkInfo{ frmrAttr = FRMR_person_card.siapositionTypeId, 	ehrIdAttr = EHR_RUS_MPP330.siaIdEHR }},
			{"postvcLibLinkBox", new LinkInfo{ 			frmrAttr = FRMR_person_card.siapostId, 		ehrIdAttr = EHR_RUS_UK23AMLFL7.siaIdEHR }},
			{"endTypevcLibLinkBox", new LinkInfo{ 		frmrAttr = FRMR_person_card.siaendTypeId, 	ehrIdAttr = EHR_RUS_VDAE2M7BAT.siaIdEHR }},
            {"fireReasonvcLibLinkBox", new LinkInfo{ 	frmrAttr = FRMR_person_card.siafireReasonId, 	ehrIdAttr = EHR_RUS_PTR580.siaIdEHR }},
			{"DepartIdVcLibLinkBox", new LinkInfo{ 		frmrAttr = FRMR_person_card.sianrPmuDepartId, 	ehrIdAttr = null }},
			{"HospitalSubdivisionIdVcLibLinkBox", new LinkInfo{ frmrAttr = FRMR_person_card.sianrPmuDepartHospitalSubdivisionId, ehrIdAttr = null }},
			{"organizationIdvcLibLinkBox", new LinkInfo{ frmrAttr = FRMR_person_card.siaoid, ehrIdAttr = null }},
            { "fedPositionLinkBox", new LinkInfo { frmrAttr = FRMR_person_card.siafedPositionId, ehrIdAttr = EHR_RUS_LE9DN2D3AE.siaIdEHR } }
        };
	}
}
