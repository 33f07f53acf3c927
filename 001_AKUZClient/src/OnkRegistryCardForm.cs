/*
 * Edits one registry card object bound to the form: CustomInitControls ties each control to an
 * attribute path of the card, and GetRequiredAttributes makes sure the related data the event
 * handlers read is fetched with it. Child rows in the diagnosis, treatment and condition-data
 * lists are never edited in place; each handler opens a clone in its own form, merges the result
 * back only when that form returns an object, then refreshes the list and marks this form dirty.
 * Edit and delete rights on a row depend on whether its post matches the current post. Printing
 * requires a saved, valid card.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;

using VCLib.Client;
using VCLib.Processes;
using VCLib.Common;

using AKUZ.Client.Properties;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Data form whose bound object is an ONK_REGISTRY_CARD; the inherited Connect and SetDataPath
	/// calls do the field binding, and the handlers below add the behaviour that binding alone does
	/// not give.
	/// </summary>
	public class OnkRegistryCardForm: AKUZDataForm
	{
		public OnkRegistryCardForm()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
		}

		#region Components

        protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion

		#region Custom Initialization

		/// <summary>
		/// Each control must get its data path before Connect is called, so keep the pairs in this
		/// order when adding fields.
		/// </summary>
		protected override void CustomInitControls()
		{
            RecordDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD.siaRecordDate);
            Connect(RecordDateVCLibDateBox);
			PostVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD.sipPost);
			Connect(PostVCLibLinkBox);
			NumberAKUZNumBox.SetDataPath(ONK_REGISTRY_CARD.siaNumber);
			Connect(NumberAKUZNumBox);
			LpuMainVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);
			RegistrationDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD.siaRegistrationDate);
			Connect(RegistrationDateVCLibDateBox);
			MalignantNeoplasmCountAKUZNumBox.SetDataPath(ONK_REGISTRY_CARD.siaMalignantNeoplasmCount);
			Connect(MalignantNeoplasmCountAKUZNumBox);
			DeregistrationDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD.siaDeregistrationDate);
			Connect(DeregistrationDateVCLibDateBox);
			DeathDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD.siaDeathDate);
			Connect(DeathDateVCLibDateBox);
			InvalidGroupVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD.sipInvalidGroup);
			Connect(InvalidGroupVCLibLinkBox);
			DispRegistrationVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD.sipDispRegistration);
			Connect(DispRegistrationVCLibLinkBox);
			DispDeregistrationVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD.sipDispDeregistration);
			Connect(DispDeregistrationVCLibLinkBox);
			// FetchAttributes loads the MKB name together with the code, because
			// MkbOsnLinkBox_OnEdited copies that name into the death diagnosis text.
			DeathMKBDbcTextBox.SetDataPath(ONK_REGISTRY_CARD.siaDeathMKB);
			DeathMKBDbcTextBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(DeathMKBDbcTextBox);
			DeathDiagDbcTextBox.SetDataPath(ONK_REGISTRY_CARD.siaDeathDiag);
			Connect(DeathDiagDbcTextBox);
			AutopsyInfoVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD.sipAutopsyInfo);
			Connect(AutopsyInfoVCLibLinkBox);
			OnkDiagnosissDbcListView2.SetDataPath(new Path(ONK_REGISTRY_CARD.sicOnkDiagnosiss));
			Connect(OnkDiagnosissDbcListView2);
			OnkTreatmentsDbcListView2.SetDataPath(new Path(ONK_REGISTRY_CARD.sicOnkTreatments));
			Connect(OnkTreatmentsDbcListView2);
			OnkPatientConditionDatasDbcListView2.SetDataPath(new Path(ONK_REGISTRY_CARD.sicOnkPatientConditionDatas));
			Connect(OnkPatientConditionDatasDbcListView2);

            // This list is bound like the others but has no open, add or delete handlers of its
            // own in this form.
            ConditionListView.SetDataPath(new Path(ONK_REGISTRY_CARD.sicOnkPatientYearConditions));
            Connect(ConditionListView);
		}

		#endregion

		#region Accessors

		/// <summary>
		/// Cast of the form's current data object; it throws if the form is bound to any other
		/// type.
		/// </summary>
		private ONK_REGISTRY_CARD OnkRegistryCard
		{
			get { return (ONK_REGISTRY_CARD)this.DataObjectAtPath; }
		}

		#endregion

        /// <summary>
        /// Extends the base fetch set so the handlers can read these values on every child row
        /// without extra loads: Post and LastEditUser for the ownership checks,
        /// DiagnosisLocationType for the read-only rule, and the patient's ambulance card for new
        /// condition rows.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            PathsCollection pc = result.GetCollection(DataPath);
            pc.Add(new Path(ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipPost));
            pc.Add(new Path(ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipLastEditUser));
            pc.Add(new Path(ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sichDiagnosisLocationType));
            pc.Add(new Path(ONK_REGISTRY_CARD.sicOnkTreatments, ONK_TREATMENT.sipPost));
            pc.Add(new Path(ONK_REGISTRY_CARD.sicOnkPatientConditionDatas, MEDICAL_RECORD.sipPost));
            pc.Add(new Path(ONK_REGISTRY_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient, PATIENT.sipAmbulanceCard));
            return result;
        }

		/// <summary>
		/// When a death MKB code is chosen, its name becomes the death diagnosis; clearing the code
		/// sets the diagnosis to null. The text box is refreshed by hand because the value is
		/// changed on the object, not through the control.
		/// </summary>
		private void MkbOsnLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			MKB mkb = DeathMKBDbcTextBox.DataObject as MKB;
			if (mkb != null)
			{
				OnkRegistryCard.DeathDiag.Value = mkb.Name.Value;
			}
			else
			{
				OnkRegistryCard.DeathDiag.IsNull = true;
			}
			DeathDiagDbcTextBox.RefreshData();
		}

		/// <summary>
		/// A clean card is printed only if it passes validation. A dirty card is saved after the
		/// user agrees, and the handler then calls itself so the clean path does the printing; that
		/// depends on DoSave leaving the form not dirty, or the prompt is shown again.
		/// </summary>
		private void PrintButton_Click(object sender, System.EventArgs e)
		{
			if (!IsDirty)
			{
				if (IsValid())
				{
					Utils.Print(OnkRegistryCard, "RegistryCardTemplate", false, true);
				}
			}
			else if (MessageBox.Show("Перед отправкой на печать, требуется сохранить регистрационную карту больного ЗНО.\nСохранить и отправить на печать?", "Печать регистрационной карты больного ЗНО.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				if (this.DoSave())
				{
					PrintButton_Click(sender, e);
				}
			}
		}

		#region Events

		/// <summary>
		/// Limits the post choice to resources whose division's branch belongs to the local main
		/// LPU; for dispatchers the filter is only preferred, for everyone else it is hidden and
		/// fixed.
		/// </summary>
		private void PostVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			if (OncologyClientModule.IsDispatcher)
			{
				((LinkBox)sender).PreferredFilter = criteria;
			}
			else
			{
				((LinkBox)sender).HiddenFilter = criteria;
			}
		}

        /// <summary>
        /// Opens the selected diagnosis in its own form, working on a clone so a cancelled form
        /// leaves the row untouched.
        /// </summary>
        private void OnkDiagnosissDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            ONK_DIAGNOSIS dia = (ONK_DIAGNOSIS)OnkDiagnosissDbcListView2.SelectedObject;
            // Despite its name, this flag ends up true only when editing is enabled and the
            // diagnosis has validation issues, and a true value makes the form open editable.
            bool isReadOnly = OncologyClientModule.EnableOnkEditing;
            if (isReadOnly)
            {
                var issues = VCLib.Processes.ValidateObjectProcess.Run(dia, this.Context, validateReqiuredAttrs: true);
                isReadOnly &= OncologyClientModule.EnableOnkEditing && (issues != null && issues.Count > 0);
            }
            // Read-only unless the current post or last edit user owns the row, the flag above is
            // set, or the location type is 3. Example: a foreign row with location type 2 that
            // validates cleanly opens read-only; the same row with type 3 opens editable.
            bool isReadOnlyByOwner = (LocalConfiguration.CurrentPost == null || !BaseObject.Equals(dia.Post, LocalConfiguration.CurrentPost))
                                    && (dia.LastEditUser == null || !BaseObject.Equals(dia.LastEditUser, LocalConfiguration.CurrentUser))
                                    && !isReadOnly
                                    && dia.DiagnosisLocationType.Value != 3;
            ONK_DIAGNOSIS clone = (ONK_DIAGNOSIS)dia.Clone();

            clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, this.Context, this, new Path(ONK_REGISTRY_CARD.sicOnkDiagnosiss), isReadOnlyByOwner) as ONK_DIAGNOSIS;
            if (clone != null)
            {
                // Recording the current user on the clone before the merge makes that user pass
                // the last-edit-user check the next time the row is opened.
                clone.LastEditUser = LocalConfiguration.CurrentUser;
                dia.MergeFrom(clone);
                OnkDiagnosissDbcListView2.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Condition rows use only the post check: with no current post, or a different one, the
        /// row opens read-only.
        /// </summary>
        private void OnkPatientConditionDatasDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            ONK_REGISTRY_CARD_TALON rct = (ONK_REGISTRY_CARD_TALON)OnkPatientConditionDatasDbcListView2.SelectedObject;
            bool isReadOnlyByOwner = LocalConfiguration.CurrentPost == null || !BaseObject.Equals(rct.Post, LocalConfiguration.CurrentPost);
            ONK_REGISTRY_CARD_TALON clone = (ONK_REGISTRY_CARD_TALON)rct.Clone();

            clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, this.Context, this, new Path(ONK_REGISTRY_CARD.sicOnkPatientConditionDatas), isReadOnlyByOwner) as ONK_REGISTRY_CARD_TALON;
            if (clone != null)
            {
                rct.MergeFrom(clone);
                OnkPatientConditionDatasDbcListView2.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Handled is cleared only when the row belongs to the current post; otherwise the event
        /// arguments keep the value the list view set.
        /// </summary>
        private void OnkPatientConditionDatasDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            ONK_REGISTRY_CARD_TALON rct = (ONK_REGISTRY_CARD_TALON)OnkPatientConditionDatasDbcListView2.SelectedObject;

            if (LocalConfiguration.CurrentPost != null && BaseObject.Equals(rct.Post, LocalConfiguration.CurrentPost))
            {
                e.Handled = false;
            }
        }

        private void OnkDiagnosissDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            ONK_DIAGNOSIS d = (ONK_DIAGNOSIS)OnkDiagnosissDbcListView2.SelectedObject;

            if (LocalConfiguration.CurrentPost != null && BaseObject.Equals(d.Post, LocalConfiguration.CurrentPost))
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Before a treatment owned by the current post is released for deletion, its link back to
        /// this card is cleared.
        /// </summary>
        private void OnkTreatmentsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            ONK_TREATMENT t = (ONK_TREATMENT)OnkTreatmentsDbcListView2.SelectedObject;

            if (LocalConfiguration.CurrentPost != null && BaseObject.Equals(t.Post, LocalConfiguration.CurrentPost))
            {
                t.OnkRegistryCard = null;
                e.Handled = false;
            }
        }

        private void OnkTreatmentsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            ONK_TREATMENT t = (ONK_TREATMENT)OnkTreatmentsDbcListView2.SelectedObject;
            bool isReadOnlyByOwner = LocalConfiguration.CurrentPost == null || !BaseObject.Equals(t.Post, LocalConfiguration.CurrentPost);
            ONK_TREATMENT clone = (ONK_TREATMENT)t.Clone();
            clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, this.Context, this, new Path(ONK_REGISTRY_CARD.sicOnkTreatments), isReadOnlyByOwner) as ONK_TREATMENT;
            if (clone != null)
            {
                t.MergeFrom(clone);
                OnkTreatmentsDbcListView2.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// The new condition row is added to a clone of the whole card, so cancelling the row's
        /// form discards both the row and any ambulance-card link made below; only a returned row
        /// causes the clone to be merged into the real card.
        /// </summary>
        private void OnkPatientConditionDatasDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            ONK_REGISTRY_CARD outerClone = (ONK_REGISTRY_CARD)OnkRegistryCard.Clone();
            ONK_REGISTRY_CARD_TALON rct = (ONK_REGISTRY_CARD_TALON)outerClone.OnkPatientConditionDatas.AddNewChild();
            rct.PostingDate.Value = LocalConfiguration.GetDateTime().Date; // В процессе проставляем время записи.
            PATIENT p = null;
            // Without a registry on the card, the patient is looked up through the first movement
            // card pointing at this card; if none exists, the patient stays null and the row gets
            // no ambulance card.
            if (outerClone.OnkRegistry == null)
            {
                Query q = new Query("AKUZ.ONK_MOVEMENT_CARD",
                        new Criterion(ONK_MOVEMENT_CARD.sipOnkRegistryCard,
                        new BaseObjectOperand("AKUZ.ONK_REGISTRY_CARD", outerClone.OnkRegistryCardID.Value)));

                q.Top = 1;
                // Requests the patient's ambulance card in the same query so it does not need a
                // second fetch.
                q.ReturnAttributes = new PathsCollection(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient, PATIENT.sipAmbulanceCard));
                var found = q.Run();
                ONK_MOVEMENT_CARD curOnkMovementCard = found.Count > 0 ? found[0] as ONK_MOVEMENT_CARD : null;
                if (curOnkMovementCard != null)
                {
                    p = curOnkMovementCard.OnkRegistry.Patient;
                }
            }
            else
            {
                p = outerClone.OnkRegistry.Patient;
            }

            // The ambulance card was fetched through the path added in GetRequiredAttributes or
            // the query's ReturnAttributes. When it is null and a patient was found, a card is
            // created for the patient and the main LPU code.
            rct.AmbulanceCard = p != null ? (AMBULANCE_CARD)p.GetAttribute(PATIENT.sipAmbulanceCard) : null;
            // A missing card is created by a server process for the patient and the main LPU code;
            // the new card is added to the patient's collection, and the row is linked to the
            // instance returned by p.Apartment for it.
            if (rct.AmbulanceCard == null && p != null)
            {
                Process createAmbCard = new Process("CreateAmbulanceCardProcess");
                createAmbCard.SetParameterValue("patient_id", p.PatientID.Value);
                createAmbCard.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                AMBULANCE_CARD newCard = (AMBULANCE_CARD)createAmbCard.Run()["AmbulanceCard"];
                p.AmbulanceCards.Add(newCard);
                rct.AmbulanceCard = (AMBULANCE_CARD)p.Apartment[newCard];
            }

            rct = PriteTra.Processes.UI.OpenFormProcess.Run(rct, true, this.Context, this, new Path(ONK_REGISTRY_CARD.sicOnkPatientConditionDatas)) as ONK_REGISTRY_CARD_TALON;
            if (rct != null)
            {
                OnkRegistryCard.MergeFrom(outerClone);
                SetDirty();
                RefreshData(); // т.к нужно обновить дату записи и номер и они могли быть определены в эвентах.
            }
        }

		#endregion

		#region WinForms Designer Generated Code

		/// <summary>
		/// Builds the layout and wires the handlers; the list views, the death MKB box, the post
		/// box and the print button depend on these subscriptions.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkRegistryCardForm));
			this.RecordDateLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.RegistrationDateLabel = new System.Windows.Forms.Label();
			this.MalignantNeoplasmCountLabel = new System.Windows.Forms.Label();
			this.DeregistrationDateLabel = new System.Windows.Forms.Label();
			this.DeathDateLabel = new System.Windows.Forms.Label();
			this.InvalidGroupLabel = new System.Windows.Forms.Label();
			this.DispRegistrationLabel = new System.Windows.Forms.Label();
			this.DispDeregistrationLabel = new System.Windows.Forms.Label();
			this.DeathMKBLabel = new System.Windows.Forms.Label();
			this.AutopsyInfoLabel = new System.Windows.Forms.Label();
			this.OnkDiagnosissLabel = new System.Windows.Forms.Label();
			this.OnkTreatmentsLabel = new System.Windows.Forms.Label();
			this.OnkPatientConditionDatasLabel = new System.Windows.Forms.Label();
			this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RegistrationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MalignantNeoplasmCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DeregistrationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.InvalidGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DispRegistrationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DispDeregistrationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeathDiagDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AutopsyInfoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OnkDiagnosissDbcListView2 = new PriteTra.UI.DbcListView2();
			this.OnkTreatmentsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.OnkPatientConditionDatasDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DeathMKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ConditionListView = new PriteTra.UI.DbcListView2();
			this.PrintFirstPatExamButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// RecordDateLabel
			// 
			this.RecordDateLabel.AutoSize = true;
			this.RecordDateLabel.Location = new System.Drawing.Point(392, 6);
			this.RecordDateLabel.Name = "RecordDateLabel";
			this.RecordDateLabel.Size = new System.Drawing.Size(72, 13);
			this.RecordDateLabel.TabIndex = 2;
			this.RecordDateLabel.Text = "Дата записи";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(15, 617);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(65, 13);
			this.PostLabel.TabIndex = 34;
			this.PostLabel.Text = "Должность";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(3, 6);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(75, 13);
			this.NumberLabel.TabIndex = 0;
			this.NumberLabel.Text = "Номер карты";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(15, 84);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(150, 13);
			this.LpuMainLabel.TabIndex = 11;
			this.LpuMainLabel.Text = "МО наблюдающее больного";
			// 
			// RegistrationDateLabel
			// 
			this.RegistrationDateLabel.AutoSize = true;
			this.RegistrationDateLabel.Location = new System.Drawing.Point(325, 58);
			this.RegistrationDateLabel.Name = "RegistrationDateLabel";
			this.RegistrationDateLabel.Size = new System.Drawing.Size(139, 13);
			this.RegistrationDateLabel.TabIndex = 9;
			this.RegistrationDateLabel.Text = "Дата взятия на учёт в ОД";
			// 
			// MalignantNeoplasmCountLabel
			// 
			this.MalignantNeoplasmCountLabel.AutoSize = true;
			this.MalignantNeoplasmCountLabel.Location = new System.Drawing.Point(15, 58);
			this.MalignantNeoplasmCountLabel.Name = "MalignantNeoplasmCountLabel";
			this.MalignantNeoplasmCountLabel.Size = new System.Drawing.Size(114, 13);
			this.MalignantNeoplasmCountLabel.TabIndex = 7;
			this.MalignantNeoplasmCountLabel.Text = "Число первичных ЗО";
			// 
			// DeregistrationDateLabel
			// 
			this.DeregistrationDateLabel.AutoSize = true;
			this.DeregistrationDateLabel.Location = new System.Drawing.Point(15, 162);
			this.DeregistrationDateLabel.Name = "DeregistrationDateLabel";
			this.DeregistrationDateLabel.Size = new System.Drawing.Size(110, 13);
			this.DeregistrationDateLabel.TabIndex = 17;
			this.DeregistrationDateLabel.Text = "Дата снятия с учёта";
			// 
			// DeathDateLabel
			// 
			this.DeathDateLabel.AutoSize = true;
			this.DeathDateLabel.Location = new System.Drawing.Point(394, 162);
			this.DeathDateLabel.Name = "DeathDateLabel";
			this.DeathDateLabel.Size = new System.Drawing.Size(73, 13);
			this.DeathDateLabel.TabIndex = 19;
			this.DeathDateLabel.Text = "Дата смерти";
			// 
			// InvalidGroupLabel
			// 
			this.InvalidGroupLabel.AutoSize = true;
			this.InvalidGroupLabel.Location = new System.Drawing.Point(15, 32);
			this.InvalidGroupLabel.Name = "InvalidGroupLabel";
			this.InvalidGroupLabel.Size = new System.Drawing.Size(224, 13);
			this.InvalidGroupLabel.TabIndex = 5;
			this.InvalidGroupLabel.Text = "Инвалидность по основному заболеванию";
			// 
			// DispRegistrationLabel
			// 
			this.DispRegistrationLabel.AutoSize = true;
			this.DispRegistrationLabel.Location = new System.Drawing.Point(15, 110);
			this.DispRegistrationLabel.Name = "DispRegistrationLabel";
			this.DispRegistrationLabel.Size = new System.Drawing.Size(147, 13);
			this.DispRegistrationLabel.TabIndex = 13;
			this.DispRegistrationLabel.Text = "Взят на диспансерный учет";
			// 
			// DispDeregistrationLabel
			// 
			this.DispDeregistrationLabel.AutoSize = true;
			this.DispDeregistrationLabel.Location = new System.Drawing.Point(15, 136);
			this.DispDeregistrationLabel.Name = "DispDeregistrationLabel";
			this.DispDeregistrationLabel.Size = new System.Drawing.Size(209, 13);
			this.DispDeregistrationLabel.TabIndex = 15;
			this.DispDeregistrationLabel.Text = "Причины снятия с диспансерного учета";
			// 
			// DeathMKBLabel
			// 
			this.DeathMKBLabel.AutoSize = true;
			this.DeathMKBLabel.Location = new System.Drawing.Point(15, 188);
			this.DeathMKBLabel.Name = "DeathMKBLabel";
			this.DeathMKBLabel.Size = new System.Drawing.Size(90, 13);
			this.DeathMKBLabel.TabIndex = 21;
			this.DeathMKBLabel.Text = "Причина смерти";
			// 
			// AutopsyInfoLabel
			// 
			this.AutopsyInfoLabel.AutoSize = true;
			this.AutopsyInfoLabel.Location = new System.Drawing.Point(15, 214);
			this.AutopsyInfoLabel.Name = "AutopsyInfoLabel";
			this.AutopsyInfoLabel.Size = new System.Drawing.Size(177, 13);
			this.AutopsyInfoLabel.TabIndex = 24;
			this.AutopsyInfoLabel.Text = "Сведения о проведении аутопсии";
			// 
			// OnkDiagnosissLabel
			// 
			this.OnkDiagnosissLabel.AutoSize = true;
			this.OnkDiagnosissLabel.Location = new System.Drawing.Point(15, 241);
			this.OnkDiagnosissLabel.Name = "OnkDiagnosissLabel";
			this.OnkDiagnosissLabel.Size = new System.Drawing.Size(127, 13);
			this.OnkDiagnosissLabel.TabIndex = 26;
			this.OnkDiagnosissLabel.Text = "Диагноз больного ЗНО";
			// 
			// OnkTreatmentsLabel
			// 
			this.OnkTreatmentsLabel.AutoSize = true;
			this.OnkTreatmentsLabel.Location = new System.Drawing.Point(15, 335);
			this.OnkTreatmentsLabel.Name = "OnkTreatmentsLabel";
			this.OnkTreatmentsLabel.Size = new System.Drawing.Size(126, 13);
			this.OnkTreatmentsLabel.TabIndex = 28;
			this.OnkTreatmentsLabel.Text = "Лечение больного ЗНО";
			// 
			// OnkPatientConditionDatasLabel
			// 
			this.OnkPatientConditionDatasLabel.AutoSize = true;
			this.OnkPatientConditionDatasLabel.Location = new System.Drawing.Point(15, 429);
			this.OnkPatientConditionDatasLabel.Name = "OnkPatientConditionDatasLabel";
			this.OnkPatientConditionDatasLabel.Size = new System.Drawing.Size(163, 13);
			this.OnkPatientConditionDatasLabel.TabIndex = 30;
			this.OnkPatientConditionDatasLabel.Text = "Данные о состоянии пациента";
			// 
			// RecordDateVCLibDateBox
			// 
			this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RecordDateVCLibDateBox.ForceReadOnly = true;
			this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(470, 3);
			this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
			this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.RecordDateVCLibDateBox.TabIndex = 3;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(197, 614);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(383, 20);
			this.PostVCLibLinkBox.TabIndex = 35;
			this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
			// 
			// NumberAKUZNumBox
			// 
			this.NumberAKUZNumBox.Editing = false;
			this.NumberAKUZNumBox.Location = new System.Drawing.Point(84, 3);
			this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
			this.NumberAKUZNumBox.Size = new System.Drawing.Size(80, 20);
			this.NumberAKUZNumBox.TabIndex = 1;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(245, 81);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(368, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 12;
			// 
			// RegistrationDateVCLibDateBox
			// 
			this.RegistrationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RegistrationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RegistrationDateVCLibDateBox.Location = new System.Drawing.Point(470, 55);
			this.RegistrationDateVCLibDateBox.Name = "RegistrationDateVCLibDateBox";
			this.RegistrationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.RegistrationDateVCLibDateBox.TabIndex = 10;
			// 
			// MalignantNeoplasmCountAKUZNumBox
			// 
			this.MalignantNeoplasmCountAKUZNumBox.Editing = false;
			this.MalignantNeoplasmCountAKUZNumBox.Location = new System.Drawing.Point(245, 55);
			this.MalignantNeoplasmCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MalignantNeoplasmCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MalignantNeoplasmCountAKUZNumBox.Name = "MalignantNeoplasmCountAKUZNumBox";
			this.MalignantNeoplasmCountAKUZNumBox.Size = new System.Drawing.Size(66, 20);
			this.MalignantNeoplasmCountAKUZNumBox.TabIndex = 8;
			// 
			// DeregistrationDateVCLibDateBox
			// 
			this.DeregistrationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeregistrationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeregistrationDateVCLibDateBox.Location = new System.Drawing.Point(245, 159);
			this.DeregistrationDateVCLibDateBox.Name = "DeregistrationDateVCLibDateBox";
			this.DeregistrationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.DeregistrationDateVCLibDateBox.TabIndex = 18;
			// 
			// DeathDateVCLibDateBox
			// 
			this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(470, 159);
			this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
			this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.DeathDateVCLibDateBox.TabIndex = 20;
			// 
			// InvalidGroupVCLibLinkBox
			// 
			this.InvalidGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InvalidGroupVCLibLinkBox.EnteredText = "";
			this.InvalidGroupVCLibLinkBox.Location = new System.Drawing.Point(245, 29);
			this.InvalidGroupVCLibLinkBox.Name = "InvalidGroupVCLibLinkBox";
			this.InvalidGroupVCLibLinkBox.Size = new System.Drawing.Size(368, 20);
			this.InvalidGroupVCLibLinkBox.TabIndex = 6;
			// 
			// DispRegistrationVCLibLinkBox
			// 
			this.DispRegistrationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DispRegistrationVCLibLinkBox.EnteredText = "";
			this.DispRegistrationVCLibLinkBox.Location = new System.Drawing.Point(245, 107);
			this.DispRegistrationVCLibLinkBox.Name = "DispRegistrationVCLibLinkBox";
			this.DispRegistrationVCLibLinkBox.Size = new System.Drawing.Size(368, 20);
			this.DispRegistrationVCLibLinkBox.TabIndex = 14;
			// 
			// DispDeregistrationVCLibLinkBox
			// 
			this.DispDeregistrationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DispDeregistrationVCLibLinkBox.EnteredText = "";
			this.DispDeregistrationVCLibLinkBox.Location = new System.Drawing.Point(245, 133);
			this.DispDeregistrationVCLibLinkBox.Name = "DispDeregistrationVCLibLinkBox";
			this.DispDeregistrationVCLibLinkBox.Size = new System.Drawing.Size(368, 20);
			this.DispDeregistrationVCLibLinkBox.TabIndex = 16;
			// 
			// DeathDiagDbcTextBox
			// 
			this.DeathDiagDbcTextBox.Location = new System.Drawing.Point(245, 185);
			this.DeathDiagDbcTextBox.Name = "DeathDiagDbcTextBox";
			this.DeathDiagDbcTextBox.Size = new System.Drawing.Size(368, 20);
			this.DeathDiagDbcTextBox.TabIndex = 23;
			// 
			// AutopsyInfoVCLibLinkBox
			// 
			this.AutopsyInfoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AutopsyInfoVCLibLinkBox.EnteredText = "";
			this.AutopsyInfoVCLibLinkBox.Location = new System.Drawing.Point(245, 211);
			this.AutopsyInfoVCLibLinkBox.Name = "AutopsyInfoVCLibLinkBox";
			this.AutopsyInfoVCLibLinkBox.Size = new System.Drawing.Size(368, 20);
			this.AutopsyInfoVCLibLinkBox.TabIndex = 25;
			// 
			// OnkDiagnosissDbcListView2
			// 
			this.OnkDiagnosissDbcListView2.CanOpenObjects = true;
			this.OnkDiagnosissDbcListView2.ForceReadOnly = false;
			this.OnkDiagnosissDbcListView2.FullRowSelect = true;
			this.OnkDiagnosissDbcListView2.GridLines = true;
			this.OnkDiagnosissDbcListView2.HideSelection = false;
			this.OnkDiagnosissDbcListView2.Location = new System.Drawing.Point(197, 238);
			this.OnkDiagnosissDbcListView2.Name = "OnkDiagnosissDbcListView2";
			this.OnkDiagnosissDbcListView2.SelectedObject = null;
			this.OnkDiagnosissDbcListView2.ShowItemToolTips = true;
			this.OnkDiagnosissDbcListView2.Size = new System.Drawing.Size(416, 88);
			this.OnkDiagnosissDbcListView2.StyleType = null;
			this.OnkDiagnosissDbcListView2.TabIndex = 27;
			this.OnkDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
			this.OnkDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
			this.OnkDiagnosissDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkDiagnosissDbcListView2_OnDel);
			this.OnkDiagnosissDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.OnkDiagnosissDbcListView2_OnOpen);
			// 
			// OnkTreatmentsDbcListView2
			// 
			this.OnkTreatmentsDbcListView2.CanOpenObjects = true;
			this.OnkTreatmentsDbcListView2.ForceReadOnly = false;
			this.OnkTreatmentsDbcListView2.FullRowSelect = true;
			this.OnkTreatmentsDbcListView2.GridLines = true;
			this.OnkTreatmentsDbcListView2.HideSelection = false;
			this.OnkTreatmentsDbcListView2.Location = new System.Drawing.Point(197, 332);
			this.OnkTreatmentsDbcListView2.Name = "OnkTreatmentsDbcListView2";
			this.OnkTreatmentsDbcListView2.SelectedObject = null;
			this.OnkTreatmentsDbcListView2.ShowItemToolTips = true;
			this.OnkTreatmentsDbcListView2.Size = new System.Drawing.Size(416, 88);
			this.OnkTreatmentsDbcListView2.StyleType = null;
			this.OnkTreatmentsDbcListView2.TabIndex = 29;
			this.OnkTreatmentsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.OnkTreatmentsDbcListView2.View = System.Windows.Forms.View.Details;
			this.OnkTreatmentsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkTreatmentsDbcListView2_OnDel);
			this.OnkTreatmentsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.OnkTreatmentsDbcListView2_OnOpen);
			// 
			// OnkPatientConditionDatasDbcListView2
			// 
			this.OnkPatientConditionDatasDbcListView2.CanOpenObjects = true;
			this.OnkPatientConditionDatasDbcListView2.ForceReadOnly = false;
			this.OnkPatientConditionDatasDbcListView2.FullRowSelect = true;
			this.OnkPatientConditionDatasDbcListView2.GridLines = true;
			this.OnkPatientConditionDatasDbcListView2.HideSelection = false;
			this.OnkPatientConditionDatasDbcListView2.Location = new System.Drawing.Point(197, 426);
			this.OnkPatientConditionDatasDbcListView2.Name = "OnkPatientConditionDatasDbcListView2";
			this.OnkPatientConditionDatasDbcListView2.SelectedObject = null;
			this.OnkPatientConditionDatasDbcListView2.ShowItemToolTips = true;
			this.OnkPatientConditionDatasDbcListView2.Size = new System.Drawing.Size(416, 88);
			this.OnkPatientConditionDatasDbcListView2.StyleType = null;
			this.OnkPatientConditionDatasDbcListView2.TabIndex = 31;
			this.OnkPatientConditionDatasDbcListView2.UseCompatibleStateImageBehavior = false;
			this.OnkPatientConditionDatasDbcListView2.View = System.Windows.Forms.View.Details;
			this.OnkPatientConditionDatasDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkPatientConditionDatasDbcListView2_OnAdd);
			this.OnkPatientConditionDatasDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkPatientConditionDatasDbcListView2_OnDel);
			this.OnkPatientConditionDatasDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.OnkPatientConditionDatasDbcListView2_OnOpen);
			// 
			// DeathMKBDbcTextBox
			// 
			this.DeathMKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeathMKBDbcTextBox.EnteredText = "";
			this.DeathMKBDbcTextBox.Location = new System.Drawing.Point(144, 185);
			this.DeathMKBDbcTextBox.Name = "DeathMKBDbcTextBox";
			this.DeathMKBDbcTextBox.Size = new System.Drawing.Size(95, 20);
			this.DeathMKBDbcTextBox.TabIndex = 22;
			this.DeathMKBDbcTextBox.OnEdited += new System.EventHandler(this.MkbOsnLinkBox_OnEdited);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 520);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(131, 26);
			this.label1.TabIndex = 32;
			this.label1.Text = "Состояние пациента \r\nна конец отчётного года";
			// 
			// ConditionListView
			// 
			this.ConditionListView.CanOpenObjects = true;
			this.ConditionListView.ForceReadOnly = false;
			this.ConditionListView.FullRowSelect = true;
			this.ConditionListView.GridLines = true;
			this.ConditionListView.HideSelection = false;
			this.ConditionListView.Location = new System.Drawing.Point(197, 520);
			this.ConditionListView.Name = "ConditionListView";
			this.ConditionListView.SelectedObject = null;
			this.ConditionListView.ShowItemToolTips = true;
			this.ConditionListView.Size = new System.Drawing.Size(416, 88);
			this.ConditionListView.StyleType = null;
			this.ConditionListView.TabIndex = 33;
			this.ConditionListView.UseCompatibleStateImageBehavior = false;
			this.ConditionListView.View = System.Windows.Forms.View.Details;
			// 
			// PrintFirstPatExamButton
			// 
			this.PrintFirstPatExamButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintFirstPatExamButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrintFirstPatExamButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintFirstPatExamButton.Image")));
			this.PrintFirstPatExamButton.Location = new System.Drawing.Point(584, 609);
			this.PrintFirstPatExamButton.Name = "PrintFirstPatExamButton";
			this.PrintFirstPatExamButton.Size = new System.Drawing.Size(29, 25);
			this.PrintFirstPatExamButton.TabIndex = 36;
			this.PrintFirstPatExamButton.UseVisualStyleBackColor = true;
			this.PrintFirstPatExamButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// OnkRegistryCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PrintFirstPatExamButton);
			this.Controls.Add(this.DeathMKBDbcTextBox);
			this.Controls.Add(this.DispDeregistrationVCLibLinkBox);
			this.Controls.Add(this.InvalidGroupVCLibLinkBox);
			this.Controls.Add(this.RecordDateVCLibDateBox);
			this.Controls.Add(this.NumberAKUZNumBox);
			this.Controls.Add(this.ConditionListView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RecordDateLabel);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.RegistrationDateLabel);
			this.Controls.Add(this.RegistrationDateVCLibDateBox);
			this.Controls.Add(this.MalignantNeoplasmCountLabel);
			this.Controls.Add(this.MalignantNeoplasmCountAKUZNumBox);
			this.Controls.Add(this.DeregistrationDateLabel);
			this.Controls.Add(this.DeregistrationDateVCLibDateBox);
			this.Controls.Add(this.DeathDateLabel);
			this.Controls.Add(this.DeathDateVCLibDateBox);
			this.Controls.Add(this.InvalidGroupLabel);
			this.Controls.Add(this.DispRegistrationLabel);
			this.Controls.Add(this.DispRegistrationVCLibLinkBox);
			this.Controls.Add(this.DispDeregistrationLabel);
			this.Controls.Add(this.DeathMKBLabel);
			this.Controls.Add(this.DeathDiagDbcTextBox);
			this.Controls.Add(this.AutopsyInfoLabel);
			this.Controls.Add(this.AutopsyInfoVCLibLinkBox);
			this.Controls.Add(this.OnkDiagnosissLabel);
			this.Controls.Add(this.OnkDiagnosissDbcListView2);
			this.Controls.Add(this.OnkTreatmentsLabel);
			this.Controls.Add(this.OnkTreatmentsDbcListView2);
			this.Controls.Add(this.OnkPatientConditionDatasLabel);
			this.Controls.Add(this.OnkPatientConditionDatasDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(616, 637);
			this.Name = "OnkRegistryCardForm";
			this.Size = new System.Drawing.Size(616, 637);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Container for designer components; Dispose releases it only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set to ForceReadOnly in InitializeComponent, so the record date cannot be typed by the
		/// user.
		/// </summary>
		private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		/// <summary>
		/// Like MalignantNeoplasmCountAKUZNumBox, limited to 0 through 100 with Editing off in
		/// InitializeComponent.
		/// </summary>
		private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox RegistrationDateVCLibDateBox;
		private PriteTra.UI.AKUZNumBox MalignantNeoplasmCountAKUZNumBox;
		private PriteTra.UI.VCLibDateBox DeregistrationDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox InvalidGroupVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox DispRegistrationVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox DispDeregistrationVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DeathDiagDbcTextBox;
		private PriteTra.UI.VCLibLinkBox AutopsyInfoVCLibLinkBox;
		private PriteTra.UI.DbcListView2 OnkDiagnosissDbcListView2;
		private PriteTra.UI.DbcListView2 OnkTreatmentsDbcListView2;
		private PriteTra.UI.DbcListView2 OnkPatientConditionDatasDbcListView2;
		private System.Windows.Forms.Label RecordDateLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label RegistrationDateLabel;
		private System.Windows.Forms.Label MalignantNeoplasmCountLabel;
		private System.Windows.Forms.Label DeregistrationDateLabel;
		private System.Windows.Forms.Label DeathDateLabel;
		private System.Windows.Forms.Label InvalidGroupLabel;
		private System.Windows.Forms.Label DispRegistrationLabel;
		private System.Windows.Forms.Label DispDeregistrationLabel;
		private System.Windows.Forms.Label DeathMKBLabel;
		private System.Windows.Forms.Label AutopsyInfoLabel;
		private System.Windows.Forms.Label OnkDiagnosissLabel;
		private System.Windows.Forms.Label OnkTreatmentsLabel;
		private System.Windows.Forms.Label OnkPatientConditionDatasLabel;
		/// <summary>
		/// Declared as an MKB code link box despite its text-box name; its OnEdited event drives
		/// MkbOsnLinkBox_OnEdited.
		/// </summary>
		private PriteTra.UI.MKBCodeLinkBox DeathMKBDbcTextBox;
        private System.Windows.Forms.Label label1;
        private DbcListView2 ConditionListView;
        /// <summary>
        /// The only button on the form; its Click runs PrintButton_Click.
        /// </summary>
        private System.Windows.Forms.Button PrintFirstPatExamButton;
		#endregion

    }
}
