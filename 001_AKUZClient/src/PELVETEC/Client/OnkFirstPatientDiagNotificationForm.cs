/*
 * Binds the fields of a first-diagnosis notification to this form's controls and lists the extra
 * attribute paths that must be fetched along with the notification. It also keeps the
 * notification's diagnosis fields in step with its list of diagnosis records. New diagnoses come
 * from the list's add action, the link label (both call addOnkDiagnosis) or the createDiagnosis
 * button. Each of these finds or builds a registry card for the movement card, clones it, adds a
 * diagnosis child to the clone and opens that diagnosis in a form. The clone is merged back only
 * when the form returns an ONK_DIAGNOSIS. After a merge, setDiagnosisAfterEdited copies the
 * current diagnosis into the notification fields, the form is refreshed and marked dirty, and the
 * createDiagnosis button and diagnosis group are hidden and disabled again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using PELVETEC.Common;
using PriteTra.UI.Common;
using PriteTra.Messaging;

namespace AKUZ.Client
{
	/// <summary>
	/// Извещение о первом установлении диагноза злокачественного новообразования у больного
	/// </summary>
	public partial class OnkFirstPatientDiagNotificationForm : PELVETECDataForm
	{  
		/// <summary>
		/// Attribute gets a DataObject for the PriteTra.Controls.BaseDbControl.DataPath
		/// </summary>
		private ONK_FIRST_PATIENT_DIAG_NOTIFICATION OnkFirstPatientDiagNotification => (ONK_FIRST_PATIENT_DIAG_NOTIFICATION)DataObjectAtPath;

        #region Methods

		/// <summary>
		/// Initializes a new instance of the OnkFirstPatientDiagNotificationForm class.
		/// </summary>
		public OnkFirstPatientDiagNotificationForm()
		{			
			// Builds the controls declared in the designer part; their data bindings are set
			// separately in CustomInitControls.
			InitializeComponent();
		}

		/// <summary>
		/// Initializes Controls after loading
		/// </summary>
		protected override void CustomInitControls()
		{		  
			// Record date and post are bound through MEDICAL_RECORD paths, while every other
			// control uses a notification path. Each control gets its data path before Connect is
			// called for it.
			RecordDateVCLibDateBox.SetDataPath(MEDICAL_RECORD.siaRecordDate);
			Connect(RecordDateVCLibDateBox);
			PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostVCLibLinkBox);
			LpuFromVCLibLinkBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipLpuFrom);
			Connect(LpuFromVCLibLinkBox);
			LpuToVCLibLinkBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipLpuTo);
			Connect(LpuToVCLibLinkBox);
			FirstTreatDateVCLibDateBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaFirstTreatDate);
			Connect(FirstTreatDateVCLibDateBox);
			TumorNumberPELVETECNumBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaTumorNumber);
			Connect(TumorNumberPELVETECNumBox);
			MetastasisLocalizationVCLibLinkBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipMetastasisLocalization);
			Connect(MetastasisLocalizationVCLibLinkBox);
			MorphologyTypeVCLibLinkBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipMorphologyType);
			Connect(MorphologyTypeVCLibLinkBox);
			TumorDbcTextBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaTumor);
			Connect(TumorDbcTextBox);
			NodusDbcTextBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaNodus);
			Connect(NodusDbcTextBox);
			MetastasisDbcTextBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaMetastasis);
			Connect(MetastasisDbcTextBox);
			TumorProcessStageVCLibLinkBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorProcessStage);
			Connect(TumorProcessStageVCLibLinkBox);
			DiagnosisConfirmMethodVCLibLinkBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipDiagnosisConfirmMethod);
			Connect(DiagnosisConfirmMethodVCLibLinkBox);
			TumorDetectionConditionVCLibLinkBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorDetectionCondition);
			Connect(TumorDetectionConditionVCLibLinkBox);
			PatientToVCLibLinkBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipPatientTo);
			Connect(PatientToVCLibLinkBox);
			DiagDateVCLibDateBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaDiagDate);
			Connect(DiagDateVCLibDateBox);	
			LocalizationMKBDbcTextBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaLocalizationMKB);
			// Asks the MKB code box to load the MKB name as well, because MkbOsnLinkBox_OnEdited
			// reads op.Name from this box's data object to fill LocalizationDiag.
			LocalizationMKBDbcTextBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(LocalizationMKBDbcTextBox);
			LocalizationDiagDbcTextBox.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaLocalizationDiag);
			Connect(LocalizationDiagDbcTextBox);
			// The list is bound to the notification's diagnosis collection; RefreshData uses its
			// item count to decide whether createDiagnosis is offered.
			OnkDiagnosissDbcListView2.SetDataPath(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sicOnkDiagnosiss);
			Connect(OnkDiagnosissDbcListView2);
		}

		/// <summary>
		/// Needed for a customizing request filter for fetch data objects.
		/// </summary>
		/// <param name="context">RequiredAttributeContext. The environment in which
		/// the form operates</param>
		/// <returns>PathsCollection object. The forms needed attributes</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set and adds paths to the sub-collection for this form's own
			// DataPath, so the movement card, the diagnosis collection and the current diagnosis
			// load with the notification.
			PathsCollection ret = base.GetRequiredAttributes(context);			
			PathsCollection attrs = ret.GetCollection(this.DataPath);
            attrs.Add(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard);
            attrs.Add(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sicOnkDiagnosiss);
            attrs.Add(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipCurrentOnkDiagnosis);
            // For every diagnosis on the registry card reached through the movement card, these
            // paths fetch its diagnosis date, record date, MKB, post, movement card and location
            // type.
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.siaDiagnosisDate
                ));
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.siaRecordDate
                ));
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.siaMkb
                ));
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.sipPost
                ));
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.sipOnkMovementCard
                ));
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.sichDiagnosisLocationType
                ));
            // Fetches the same kinds of diagnosis attributes a second way, through the registry's
            // registry card. The add paths fall back to that card when the movement card has no
            // registry card of its own.
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistry,
                    ONK_REGISTRY.silOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.siaDiagnosisDate
                ));
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistry,
                    ONK_REGISTRY.silOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.sipOnkMovementCard
                ));
            attrs.Add(new Path(
                ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard,
                    ONK_MOVEMENT_CARD.sipOnkRegistry,
                    ONK_REGISTRY.silOnkRegistryCard,
                    ONK_REGISTRY_CARD.sicOnkDiagnosiss,
                    ONK_DIAGNOSIS.sichDiagnosisLocationType
                ));
			// Returns the whole base collection; attrs is the part of it that belongs to this
			// form's DataPath, so the additions above end up in ret.
			return ret;
		}

        /// <summary>
        /// Updates controls by data rereaded from storage.
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs first, so the list's item count checked below reflects freshly
            // read data.
            base.RefreshData();

            // Only a saved notification with an empty diagnosis list shows the button and unlocks
            // the group. In every other case this method leaves them as they were: hidden and
            // disabled as set in the designer, or as the last edit path left them.
            if (!OnkFirstPatientDiagNotification.IsNew && OnkDiagnosissDbcListView2.Items.Count == 0)
            {
                createDiagnosis.Visible = true;
                diagGroupBox.Enabled = true;
            }
        }


		/// <summary>
		/// Handles the LocalizationMKBDbcTextBox.OnEdited event
		/// </summary>
        private void MkbOsnLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            // When the box holds no MKB object, LocalizationDiag is set to null rather than left
            // holding the previous name.
            MKB op = LocalizationMKBDbcTextBox.DataObject as MKB;
            if (op != null)
				OnkFirstPatientDiagNotification.LocalizationDiag.Value = op.Name.Value;
            else
				OnkFirstPatientDiagNotification.LocalizationDiag.IsNull = true;
            // The value was written straight to the data object and not through the text box, so
            // the box is refreshed to show it.
            LocalizationDiagDbcTextBox.RefreshData();     
        }

		/// <summary>
		/// Eventhandler for printing report
		/// </summary>
        private void PrintButton_Click(object sender, System.EventArgs e)
        {
            // Prints only when there are no unsaved changes; if IsValid returns false, nothing is
            // printed by this branch.
            if (!IsDirty)
            {
	            if (IsValid())
	            {
		            VCLib.Client.Utils.Print(OnkFirstPatientDiagNotification, "FirstPatientDiagnosisNotificationTemplate", false, true);
	            }
            } 
            else
            {
	            // With unsaved changes the user is asked to save first. On Yes and a successful
	            // DoSave, the handler calls itself once more and reaches the print branch if the
	            // save left IsDirty false.
	            var dialogResult = MessageBox.Show("Перед отправкой на печать, требуется сохранить извещение.\nСохранить и отправить на печать?", "Печать извещения.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
	            if (dialogResult == DialogResult.Yes && DoSave())
	            {
		            PrintButton_Click(sender, e); 
	            }
            }
        }

		/// <summary>
		/// Eventhandler for on SelectingObject event
		/// </summary>
        private void PostVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Limits posts to resources whose division's branch belongs to
            // LocalConfiguration.LpuMain. For dispatchers the criteria become PreferredFilter, for
            // everyone else HiddenFilter.
            Criteria crt = new Criteria();
            crt.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            if (OncologyClientModule.IsDispatcher)
                ((VCLibLinkBox)sender).PreferredFilter = crt;
            else
                ((VCLibLinkBox)sender).HiddenFilter = crt;
        }

		/// <summary>
		/// Предпочитает МО, в которых у пациента карты онковедения есть амбулаторная карта.
		/// </summary>
        private void LpuToVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Builds an exists test over ambulance cards. The child-exists part requires the
            // card's patient to have a registry containing a movement card whose ID equals this
            // notification's movement card key.
            CriterionExists exists = new CriterionExists();
            exists.EntityName = "AKUZ.AMBULANCE_CARD";
            Criteria crt = new Criteria();
            CriterionChildExists childExists = new CriterionChildExists();
            childExists.Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards);
            childExists.EntityName = "AKUZ.ONK_MOVEMENT_CARD";
            // Reads OnkMovementCard.PrimaryKey, so the notification must have a movement card
            // whenever the selector opens.
            childExists.Condition = new Criterion(new Path(ONK_MOVEMENT_CARD.siaOnkMovementCardID), new ConstOperand(OnkFirstPatientDiagNotification.OnkMovementCard.PrimaryKey));
            crt.Add(childExists);
            // Compares the card's LPU ID with an LPU_MAIN.siaLpuID path that has OwnerQueryLevel
            // 1. The whole exists test is set as the preferred filter of the LPU selector.
            crt.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID), new Path(LPU_MAIN.siaLpuID) { OwnerQueryLevel = 1 }));
            exists.Condition = crt;
            LpuToVCLibLinkBox.PreferredFilter = exists;
        }

		/// <summary>
		/// Нажатие на кнопку для заведения диагноза. Если карточки не созданы, её создает в локальном объекте регистри.
		/// Также создает и открывает в режиме добавления диагноз из расширений карты.
		/// Клонирует все данные регистри и карту и сравнивает с полученными данными,
		/// Если есть новые, мержит их в текущие.
		/// </summary>
        private void addOnkDiagnosis()
        {
            // If the movement card has no registry card but its registry has one, that card is
            // attached first. A new card is then built only when neither exists.
            if (OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard == null &&
                OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistry.OnkRegistryCard != null)
            {
                OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard = OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistry.OnkRegistryCard;
            }

            ONK_REGISTRY_CARD oldCard;
            if ((OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard == null))
            {
	            // The new card is created in the movement card's apartment, gets the current user
	            // and the registry, and is filled from each medical card extract through
	            // copyDiagnosisTreatment. It is not attached to the movement card here.
	            var newOnkRegCard = (ONK_REGISTRY_CARD)(OnkFirstPatientDiagNotification.OnkMovementCard.Apartment.GetInstance("AKUZ.ONK_REGISTRY_CARD", true));
	            newOnkRegCard.Users = LocalConfiguration.CurrentUser;
	            newOnkRegCard.OnkRegistry = OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistry;

				foreach (ONK_MEDICAL_CARD_EXTRACT v in OnkFirstPatientDiagNotification.OnkMovementCard.OnkMedicalCardExtracts)
					newOnkRegCard.copyDiagnosisTreatment(v);
				oldCard = newOnkRegCard;
            }
            else
            {
	            oldCard = OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard;
            }
            
            // Editing happens on a clone, so a cancelled form leaves oldCard unchanged. The new
            // diagnosis is a child of the clone, linked to this movement card, with
            // DiagnosisLocationType set to 0.
            var clonedCard = (ONK_REGISTRY_CARD)oldCard.Clone();
            var onkDiag = (ONK_DIAGNOSIS)clonedCard.OnkDiagnosiss.AddNewChild();
            onkDiag.OnkMovementCard = OnkFirstPatientDiagNotification.OnkMovementCard;
            onkDiag.DiagnosisLocationType.Value = 0;

			// A return value that is an ONK_DIAGNOSIS counts as confirmation; a null or any other
			// result skips all merging below.
			var retObject = OpenFormProcess.Run(onkDiag, true, Context, this, new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sicOnkDiagnosiss));

            if (retObject is ONK_DIAGNOSIS)
            {
	            // A card that was just built is also opened in its own form. The clone is merged
	            // into oldCard, and oldCard attached to the movement card, only if that form
	            // returns a registry card; otherwise the new diagnosis is dropped along with the
	            // clone.
	            if (OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard == null)
	            {
		            clonedCard = OpenFormProcess.Run(clonedCard, true, Context, this, 
			                     new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard, ONK_MOVEMENT_CARD.sipOnkRegistryCard)) as ONK_REGISTRY_CARD;

		            if (clonedCard != null)
		            {
			            oldCard.MergeFrom(clonedCard, MergeOverwriteMode.Overwrite);
			            OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard = oldCard;
			            setDiagnosisAfterEdited();
			            RefreshData();
			            // These are set after RefreshData because that call may have just shown
			            // the button and enabled the group if the list still counted zero items.
			            createDiagnosis.Visible = false;
			            diagGroupBox.Enabled = false;
			            SetDirty();
		            }
	            }
	            else
	            {
		            // For an existing card, the edited clone, including the new diagnosis, is
		            // merged back with overwrite mode.
		            OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard.MergeFrom(clonedCard, MergeOverwriteMode.Overwrite);

		            setDiagnosisAfterEdited();
		            // Only this branch calls NeedMoreData on the list before the refresh.
		            OnkDiagnosissDbcListView2.NeedMoreData();
		            RefreshData();
		            createDiagnosis.Visible = false;
		            diagGroupBox.Enabled = false;
		            SetDirty();
	            }
            }
        }

		/// <summary>
		/// Вызывает добавление диагноза по нажатию добавить в окно диагнозов.
		/// </summary>
        private void OnkDiagnosissDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            addOnkDiagnosis();
        }

		/// <summary>
		/// Открывает для редактирования выбранный в OnkDiagnosissDbcListView2 диагноз.
		/// </summary>
        private void OnkDiagnosissDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            // Takes the list's SelectedObject and casts it to ONK_DIAGNOSIS, so the selection is
            // expected to be a diagnosis.
            var diag = (ONK_DIAGNOSIS)OnkDiagnosissDbcListView2.SelectedObject;

            // True when there is no current post, or when the diagnosis post is not equal to the
            // current post; this value goes to OpenFormProcess.Run as its last argument.
            bool IsSamePost = LocalConfiguration.CurrentPost == null || !BaseObject.Equals(diag.Post, LocalConfiguration.CurrentPost);

            // A clone is edited so that the original changes only after the form returns a
            // diagnosis.
            var diagClone = (ONK_DIAGNOSIS)diag.Clone();

            diagClone = OpenFormProcess.Run(diagClone, true, Context, this,
                new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sicOnkDiagnosiss), IsSamePost) as ONK_DIAGNOSIS;
            if (diagClone != null)
            {
                // The editing user is stamped on the clone before the merge, so it reaches the
                // original together with the edited fields.
                diagClone.LastEditUser = LocalConfiguration.CurrentUser;
                diag.MergeFrom(diagClone, MergeOverwriteMode.Overwrite);
                
                setDiagnosisAfterEdited();
                RefreshData();
                createDiagnosis.Visible = false;
                diagGroupBox.Enabled = false;
                SetDirty();
            }
        }

        /// <summary>
        /// Создание диагноза из общих данных протокола, но с меньшим набором данных
        /// </summary>
        private void createDiagnosis_Click(object sender, EventArgs e)
        {
            // Same card lookup and creation as addOnkDiagnosis, but the new diagnosis is prefilled
            // from the notification's own fields.
            if (OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard == null &&
                OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistry.OnkRegistryCard != null)
            {
                OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard = OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistry.OnkRegistryCard;
            }

            ONK_REGISTRY_CARD oldCard;
            if ((OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard == null))
            {
                var newOnkRegCard = (ONK_REGISTRY_CARD)(OnkFirstPatientDiagNotification.OnkMovementCard.Apartment.GetInstance("AKUZ.ONK_REGISTRY_CARD", true));
                newOnkRegCard.Users = LocalConfiguration.CurrentUser;
                newOnkRegCard.OnkRegistry = OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistry;

                foreach (ONK_MEDICAL_CARD_EXTRACT v in OnkFirstPatientDiagNotification.OnkMovementCard.OnkMedicalCardExtracts)
					newOnkRegCard.copyDiagnosisTreatment(v);
                oldCard = newOnkRegCard;
            }
            else
            {
                oldCard = OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard;
            }

            var clonedCard = (ONK_REGISTRY_CARD)oldCard.Clone();
            var onkDiag = (ONK_DIAGNOSIS)clonedCard.OnkDiagnosiss.AddNewChild();
            onkDiag.OnkMovementCard = OnkFirstPatientDiagNotification.OnkMovementCard;
            onkDiag.DiagnosisLocationType.Value = 0;
            // The reverse of setDiagnosisAfterEdited: simple fields are copied through .Value,
            // reference fields by plain assignment.
            onkDiag.DiagnosisDate.Value = OnkFirstPatientDiagNotification.DiagDate.Value;
            onkDiag.TumorTopographyMKB.Value = OnkFirstPatientDiagNotification.LocalizationMKB.Value;
            onkDiag.TumorTopographyDiag.Value = OnkFirstPatientDiagNotification.LocalizationDiag.Value;
            onkDiag.MorphologyTumorType = OnkFirstPatientDiagNotification.MorphologyType;
            onkDiag.DiagnosisConfMethods = OnkFirstPatientDiagNotification.DiagnosisConfirmMethod;
            onkDiag.Tumor.Value = OnkFirstPatientDiagNotification.Tumor.Value;
            onkDiag.Nodus .Value = OnkFirstPatientDiagNotification.Nodus.Value;
            onkDiag.Metastasis.Value = OnkFirstPatientDiagNotification.Metastasis.Value;
            onkDiag.TumorProcessStage = OnkFirstPatientDiagNotification.TumorProcessStage;
            onkDiag.MetastasisLocalization = OnkFirstPatientDiagNotification.MetastasisLocalization;
            onkDiag.TumorDetectionCondition = OnkFirstPatientDiagNotification.TumorDetectionCondition;
            onkDiag.TumorNumber.Value = OnkFirstPatientDiagNotification.TumorNumber.Value;

            var retObject = OpenFormProcess.Run(onkDiag, true, Context, this, new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sicOnkDiagnosiss));
            
            if (retObject is ONK_DIAGNOSIS)
            {
                // Unlike addOnkDiagnosis, confirming the new card's form only attaches oldCard
                // here, and the merge below then writes the clone into it. If the card form is
                // cancelled, the registry card stays null and nothing is merged.
                if (OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard == null)
                {
                    clonedCard = OpenFormProcess.Run(clonedCard, true, Context, this,
                                 new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipOnkMovementCard, ONK_MOVEMENT_CARD.sipOnkRegistryCard)) as ONK_REGISTRY_CARD;

                    if (clonedCard != null)
                    {
						OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard = oldCard;
                    }
                }

                // Covers both an existing card and a card attached just above; the field updates
                // and the dirty mark happen only when a card is present.
                if (OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard != null)
                {
					OnkFirstPatientDiagNotification.OnkMovementCard.OnkRegistryCard.MergeFrom(clonedCard, MergeOverwriteMode.Overwrite);

					setDiagnosisAfterEdited(); 
					RefreshData();
                    createDiagnosis.Visible = false;
                    diagGroupBox.Enabled = false;
                    SetDirty();
                }

            }
        }

		/// <summary>
		/// Вставляет данные об основном диагнозе в поля диагноза на форме
		/// </summary>
        private void setDiagnosisAfterEdited()
        {
	        // Reads the current diagnosis through sipCurrentOnkDiagnosis, which
	        // GetRequiredAttributes adds. It is cast and used without a null check, so a current
	        // diagnosis must exist once an edit has been merged.
	        var op = (ONK_DIAGNOSIS)OnkFirstPatientDiagNotification.GetAttribute(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipCurrentOnkDiagnosis);
            // Overwrites every diagnosis field of the notification, including ones the user may
            // have typed into the group, with the values from the current diagnosis.
            OnkFirstPatientDiagNotification.DiagDate.Value = op.DiagnosisDate.Value;
            OnkFirstPatientDiagNotification.LocalizationMKB.Value = op.TumorTopographyMKB.Value;
            OnkFirstPatientDiagNotification.LocalizationDiag.Value = op.TumorTopographyDiag.Value;
            OnkFirstPatientDiagNotification.MorphologyType = op.MorphologyTumorType;
            OnkFirstPatientDiagNotification.DiagnosisConfirmMethod = op.DiagnosisConfMethods;
            OnkFirstPatientDiagNotification.Tumor.Value = op.Tumor.Value;
            OnkFirstPatientDiagNotification.Nodus.Value = op.Nodus.Value;
            OnkFirstPatientDiagNotification.Metastasis.Value = op.Metastasis.Value;
            OnkFirstPatientDiagNotification.TumorProcessStage = op.TumorProcessStage;
            OnkFirstPatientDiagNotification.MetastasisLocalization = op.MetastasisLocalization;
            OnkFirstPatientDiagNotification.TumorDetectionCondition = op.TumorDetectionCondition;
            OnkFirstPatientDiagNotification.TumorNumber.Value = op.TumorNumber.Value;
        }

		/// <summary>
		/// Ссылка для добавления диагнозов.
		/// </summary>
        private void AddDiagnosisLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same action as the list's add command; both go through addOnkDiagnosis.
            addOnkDiagnosis();
        }

        #endregion Methods
	}
}
