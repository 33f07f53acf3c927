/*
 * Binds the controls of a qualification record to its attributes, keeps each numeric id field in
 * step with its link box, and controls marking the record for deletion by its status value.
 * CustomInitControls gives every control a data path and connects it to the form. When one of the
 * four link boxes is edited, vcLibLinkBox_OnEdited uses the static name-keyed map to copy the
 * linked object's id into the matching id attribute, then calls RefreshData. RefreshData reloads
 * the controls and enables the delete button only for status 1 or 2, and
 * ActionsToolStrip_ItemClicked sets status 3 after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.SDProcessing;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class FrmrpersoneducationqualificationForm : AKUZDataForm
	{
		private FRMR_person_education_qualification Frmrpersoneducationqualification
		{
			// Direct cast, so an object at the path of another type throws InvalidCastException on
			// any access.
			get { return (FRMR_person_education_qualification)this.DataObjectAtPath; }
		}

		public FrmrpersoneducationqualificationForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			ObjectStatusDbcComboBoxTbl.SetDataPath( FRMR_person_education_qualification.sichObjectStatus );
			this.Connect( ObjectStatusDbcComboBoxTbl );

			endDateLibDateBox.SetDataPath(FRMR_person_education_qualification.siaendDate);
			Connect(endDateLibDateBox);

			qualifyCategoryIdAKUZNumBox.SetDataPath(FRMR_person_education_qualification.siaqualifyCategoryId);
			Connect(qualifyCategoryIdAKUZNumBox);

			qualifyCategoryvcLibLinkBox.SetDataPath(FRMR_person_education_qualification.sipqualifyCategory);
			Connect(qualifyCategoryvcLibLinkBox);
			// Lists the linked object's id attribute, which vcLibLinkBox_OnEdited reads back
			// through the map, together with the display name the box shows.
			qualifyCategoryvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_MPQ200.siaIdEHR);
			qualifyCategoryvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);

			beginDateVCLibDateBox.SetDataPath( FRMR_person_education_qualification.siabeginDate );
			this.Connect( beginDateVCLibDateBox );

			fedPostNameLinkBox.SetDataPath(FRMR_person_education_qualification.sipfedPost);
			Connect(fedPostNameLinkBox);
			fedPostNameLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_LE9DN2D3AE.siaIdEHR);
			fedPostNameLinkBox.FetchAttributes.Add(Step.SSDisplayName);

			fedPostIdNumBox.SetDataPath( FRMR_person_education_qualification.siafedPostId );
			this.Connect( fedPostIdNumBox );

			specIdAKUZNumBox.SetDataPath( FRMR_person_education_qualification.siaspecId );
			this.Connect( specIdAKUZNumBox );

			specvcLibLinkBox.SetDataPath(FRMR_person_education_qualification.sipspec);
			Connect(specvcLibLinkBox);
			specvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR);
			specvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);

			postIdAKUZNumBox.SetDataPath( FRMR_person_education_qualification.siapostId );
			this.Connect( postIdAKUZNumBox );

			postvcLibLinkBox.SetDataPath(FRMR_person_education_qualification.sippost);
			Connect(postvcLibLinkBox);
			postvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR);
			postvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);

			createDateVCLibDateBox.SetDataPath( FRMR_person_education_qualification.siacreateDate );
			this.Connect( createDateVCLibDateBox );

			modifyDateVCLibDateBox.SetDataPath( FRMR_person_education_qualification.siamodifyDate );
			this.Connect( modifyDateVCLibDateBox );

			FrmrPersonVCLibLinkBox.SetDataPath(FRMR_person_education_qualification.sipFrmrPerson);
			this.Connect(FrmrPersonVCLibLinkBox);
		}

		struct LinkInfo
		{
			public StepString frmrAttr;
			public StepString ehrIdAttr;
		}

		/// <summary>
		/// Keys must equal the control Name values set in the designer; an edited link box whose
		/// name is missing throws KeyNotFoundException. frmrAttr is the id attribute written on
		/// this record, and ehrIdAttr is the attribute read from the linked object.
		/// </summary>
		static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>()
		{
			{ "qualifyCategoryvcLibLinkBox", new LinkInfo() { frmrAttr = FRMR_person_education_qualification.siaqualifyCategoryId, ehrIdAttr = EHR.Entities.EHR_RUS_MPQ200.siaIdEHR } },
			{ "specvcLibLinkBox", new LinkInfo() { frmrAttr = FRMR_person_education_qualification.siaspecId, ehrIdAttr = EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR } },
			{ "postvcLibLinkBox", new LinkInfo() { frmrAttr = FRMR_person_education_qualification.siapostId, ehrIdAttr = EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR } },
			{ "fedPostNameLinkBox", new LinkInfo() { frmrAttr = FRMR_person_education_qualification.siafedPostId, ehrIdAttr = EHR.Entities.EHR_RUS_LE9DN2D3AE.siaIdEHR } }
		};

		void vcLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			var vcLibLinkBox = sender as VCLibLinkBox;
			if (vcLibLinkBox != null)
			{
				// The link attribute already holds the new selection here; a cleared link gives
				// null, and the id attribute is then set to null as well.
				var obj = this.DataObjectAtPath.GetAttribute(vcLibLinkBox.DataPath) as PriteTra.Common.BaseObject;
				if (obj == null)
					this.DataObjectAtPath.SetAttribute(dictionary[vcLibLinkBox.Name].frmrAttr, (object)null);
				else
					this.DataObjectAtPath.SetAttribute(dictionary[vcLibLinkBox.Name].frmrAttr, obj.GetAttribute(dictionary[vcLibLinkBox.Name].ehrIdAttr));
				// Reloads the controls so the numeric box beside the link box shows the id that
				// was just copied.
				this.RefreshData();
			}
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// Status 1 or 2 enables the button; 0, 3 or any other value disables it. For example,
			// after a record is marked (3), the button stays off.
			MarkToDeleteToolStripButton.Enabled = this.Frmrpersoneducationqualification.ObjectStatus.Value == 1 || this.Frmrpersoneducationqualification.ObjectStatus.Value == 2;
		}

		private void ActionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ( e.ClickedItem == this.MarkToDeleteToolStripButton )
			{
				if ( this.Frmrpersoneducationqualification.ObjectStatus.Value == 0 )
				{
					MessageBox.Show( "Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению", MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}

				// At status 3 the click does nothing, and no prompt is shown.
				if ( this.Frmrpersoneducationqualification.ObjectStatus.Value != 3 )
				if ( MessageBox.Show( "Вы действительно хотите пометить объект к удалению?", "Пометить к удалению",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					this.Frmrpersoneducationqualification.ObjectStatus.Value = 3;
					// Only the status combo box is refreshed, not the whole form, and the button
					// is disabled directly to match the rule in RefreshData.
					this.SetDirty();
					this.ObjectStatusDbcComboBoxTbl.RefreshData();
					this.MarkToDeleteToolStripButton.Enabled = false;
				}
			}
		}
	}
}
