/*
 * Edits the polyclinic stage of a VMP event in a WinForms data form and lets the user either
 * refuse the case or confirm that care is needed. CustomInitControls binds the controls to
 * attribute paths of the stage object. RefreshData decides, from the event, confirmation-stage and
 * stage statuses, whether the form is read-only and which action buttons work. Both buttons go
 * through ChangeStatus, which makes the user save pending edits first, appends a status record to
 * a cloned stage and saves that clone. The profile and centre link boxes rebuild their hidden
 * filters on each selection from the current year's VMP plan items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Expression.Extensions;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using VMP.Entities;
using EHR.Entities;
using EHR.Client;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Extensions;
using PriteTra.UI.WinForms;
using VCLib.Client;
using VCLib.Client.WorkPlaces;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Processes.UI;

namespace VMP.Client
{
	/// <summary>
	/// Форма УВ поликлиники (ВМП стационар)
	/// </summary>
	public class PolyclinicVmpStageForm : VMPDataForm
	{
		/// <summary>
		/// Контейнер компонентов
		/// </summary>
		private IContainer components = null;
		
		/// <summary>
		/// Controls created in InitializeComponent; CustomInitControls binds most of them, while
		/// labels, panels, the three buttons and the link label stay unbound and are driven by
		/// handlers.
		/// </summary>
		private Label DateBeginLabel;
		private Label MkbLabel;
		private Label ConclusionLabel;
		private VCLibDateBox RouteDateVCLibDateBox;
		private DbcTextBox ConclusionDbcTextBox;
		private Button RefuseButton;
		private Button AceptButton;
		private Label StatusLabel;
		private DbcComboBoxTbl StatusComboBoxTbl;
		private Label EhrRusMdr308ProviderLabel;
		private VCLibLinkBox VMPCentrVCLibLinkBox;
		private DbcTextBox EhrRusV2LJ680EARDbcTextBox;
		private MKB3CodeLinkBox EhrRusV2LJ680EARMKB3CodeLinkBox;

		private DbcComboBoxTbl ResultComboBoxTbl;
		private Panel panel1;
		private DbcTextBox PostFioDbcTextBox;
		private Label EhrRusMdr308Label;
		private VCLibLinkBox EhrRusUk23amlfl7VCLibLinkBox;
		private Label PostFioLabel;
		private VCLibLinkBox EhrRusMdr308VCLibLinkBox;
		private Panel panel2;
		private Label label1;
		private VCLibLinkBox ProfileLinkBox;
		private Button ChoiceButton;
		private LinkLabel CheckMoAttachmentLinkLabel;

		/// <summary>
		/// ВМП ОЦО
		/// </summary>
		private POLYCLINIC_VMP_STAGE PolyclinicVmpStage
		{
			// Plain cast of DataObjectAtPath, so a null data object yields null; RefreshData
			// checks that before reading statuses.
			get { return (POLYCLINIC_VMP_STAGE)DataObjectAtPath;}
		}

		/// <summary>
		/// конструктор.
		/// </summary>
		public PolyclinicVmpStageForm()
		{
			InitializeComponent();
		}
		
        /// <summary>
        /// Each control gets its attribute path and is then connected to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            RouteDateVCLibDateBox.SetDataPath(POLYCLINIC_VMP_STAGE.siaRouteDate);
            this.Connect(RouteDateVCLibDateBox);

            EhrRusMdr308VCLibLinkBox.SetDataPath(POLYCLINIC_VMP_STAGE.sipEhrRusMdr308Reg);
            EhrRusMdr308VCLibLinkBox.SetSearchPath(new PathsList(new Path(EHR_RUS_MDR308.siaNameEHR)));
            var ci = UIHelper.GetComponent<VmpClientModule>(this, VmpClientModule.Key).CI;
            // Unlike the centre and profile boxes, this filter is set once here from the module's
            // MO criteria and is not rebuilt on selection.
            EhrRusMdr308VCLibLinkBox.HiddenFilter = ci.Get<VmpClientModule>().GetMoCriteria();
            this.Connect(EhrRusMdr308VCLibLinkBox);

            EhrRusV2LJ680EARMKB3CodeLinkBox.SetDataPath(POLYCLINIC_VMP_STAGE.sipEhrRusV2LJ680EAR);
            this.Connect(EhrRusV2LJ680EARMKB3CodeLinkBox);

            EhrRusV2LJ680EARDbcTextBox.SetDataPath(EHR_RUS_V2LJ680EAR.siaNameEHR);
            // The name box is connected to the diagnosis link box, not to the form, so its path is
            // read from the object chosen in that link box.
            EhrRusV2LJ680EARMKB3CodeLinkBox.Connect(EhrRusV2LJ680EARDbcTextBox);
            
            ConclusionDbcTextBox.SetDataPath(POLYCLINIC_VMP_STAGE.siaConclusion);
            this.Connect(ConclusionDbcTextBox);

            PostFioDbcTextBox.SetDataPath(new Path(VMP_EVENT_STAGE.siaPostFio));
            this.Connect(PostFioDbcTextBox);

            EhrRusUk23amlfl7VCLibLinkBox.SetDataPath(VMP_EVENT_STAGE.sipEhrRusUk23amlfl7);
            this.Connect(EhrRusUk23amlfl7VCLibLinkBox);

            StatusComboBoxTbl.SetDataPath(new Path(POLYCLINIC_VMP_STAGE.sichCurrentStatus));
            this.Connect(StatusComboBoxTbl);

            VMPCentrVCLibLinkBox.SetDataPath(new Path(POLYCLINIC_VMP_STAGE.sipVMPCentr));
            VMPCentrVCLibLinkBox.SetSearchPath(new PathsList(new Path(EHR_RUS_MDR308.siaNameEHR)));
            this.Connect(VMPCentrVCLibLinkBox);
            
            ResultComboBoxTbl.SetDataPath(VMP_EVENT_STAGE.sipResultType);
            this.Connect(ResultComboBoxTbl);

            ProfileLinkBox.SetDataPath(POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m);
            this.Connect(ProfileLinkBox);
        }

		/// <summary>
		/// Возвращает коллекцию обязательных к заполнению полей, значения которых не будут проверяться на эвенте Validating.
		/// </summary>
		/// <param name="context">Контекст.</param>
		/// <returns>Коллекция обязательных к заполнению полей.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base collection is extended with four paths, each combined with the form's
			// DataPath: the stage status, the event's confirmation-stage status, the patient info
			// and the profile's IdEHR.
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			//Поликлинический этап
			requiredAttributes.Add(DataPath.Add(true, new Path(POLYCLINIC_VMP_STAGE.sichCurrentStatus)));
			//Талон -> Ответ лечебного учреждения -> Статус 
			requiredAttributes.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.sipVmpEvent, VMP_EVENT.silMedicalCareConfirmationStage, MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus)));
			//Талон -> Персональная информация
			requiredAttributes.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.sipVmpEvent, VMP_EVENT.sipPatientInfo))); 
			//Талон -> ФМК 
			requiredAttributes.Add(DataPath.Add(true, new Path(POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m, EHR_RUS_FMQD3F8D1M.siaIdEHR)));
			return requiredAttributes;
		}

		/// <summary>
		/// Выполняет установку данных во все контролы
		/// </summary>
		public override void RefreshData()
		{
			//Ипошу видимость кнопок.
			if (PolyclinicVmpStage != null  && VmpClientModule.Polyclinic)
			{
				// Refuse stays available unless the event status is 8 or 7; for example, status 5
				// enables it and status 7 disables it.
				RefuseButton.Enabled = (int)PolyclinicVmpStage.VmpEvent.GetAttribute(VMP_EVENT.sichCurrentStatus) != 8 &&
									   !((int)PolyclinicVmpStage.VmpEvent.GetAttribute(VMP_EVENT.sichCurrentStatus) == 7);
				// The null check comes first, so the confirmation status is read only when that
				// stage exists; in this branch the conclusion box is still forced editable while
				// the rest of the form is read-only.
				if (PolyclinicVmpStage.VmpEvent.MedicalCareConfirmationStage != null && (int)PolyclinicVmpStage.VmpEvent.MedicalCareConfirmationStage.GetAttribute(MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus) == 4)
				{//Город направил документы => форма только для чтения.
					ForceReadOnly = true;
					AceptButton.Visible = false;
					ConclusionDbcTextBox.ForceEditable = true;
				}
				else if ((int)PolyclinicVmpStage.GetAttribute(POLYCLINIC_VMP_STAGE.sichCurrentStatus) != 1)
				{//Уже сформирован УВ на нижний уровень => форма только для чтения и подтверждения быть не может.
					AceptButton.Visible = false;
					ForceReadOnly = true;
				}
				else
				{//Подтвердить можно.
					AceptButton.Visible = true;
					AceptButton.Enabled = true;
					ForceReadOnly = false;
				}
			}
			else
			{
				// No stage, or not in polyclinic mode: both actions are disabled and the form is
				// read-only.
				AceptButton.Enabled = false;
				RefuseButton.Enabled = false;
				ForceReadOnly = true;
			}
			// These two follow the ForceReadOnly value chosen above, so they must come after the
			// branches; base.RefreshData runs only once the flags are set.
			ChoiceButton.Enabled = !ForceReadOnly;
			CheckMoAttachmentLinkLabel.Enabled = !ForceReadOnly;
			base.RefreshData();
		}

		/// <summary>
		/// Закрытие/отказ.
		/// </summary>
		private void RefuseButton_Click(object sender, EventArgs e)
		{
			ChangeStatus(2);
		}
		
		/// <summary>
		/// Подтверждение помощи.
		/// </summary>
		private void AceptButton_Click(object sender, EventArgs e)
		{
			// Checking the centre here shows the warning before ChangeStatus can ask to save.
			if (PolyclinicVmpStage.VMPCentr == null)
			{
				MessageBox.Show("Необходимо заполнить ВПМ ценрт!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			ChangeStatus(3);
		}
		
		private void ChangeStatus(int statusVal)
		{
			// Nothing happens unless pending edits are saved or there were none. A conclusion is
			// then required for both actions, and the status record goes onto a clone. If the user
			// closes the enum dialog without a choice, the method returns before the clone is
			// saved.
			if (SaveForm())
			{
				if (PolyclinicVmpStage.Conclusion.IsNull)
				{
					MessageBox.Show("Необходимо заполнить поле заключение!", "Отказ!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				bool needMedicalCareConformation = false;
				// The clone carries the new status, the chosen enum and the close date, and it is
				// the object that gets saved.
				POLYCLINIC_VMP_STAGE vmpEventStage = (POLYCLINIC_VMP_STAGE)PolyclinicVmpStage.Clone();
				POLYCLINIC_VMP_STAGE_STATUS stageStatus = POLYCLINIC_VMP_STAGE_STATUS.GetInstance(true, vmpEventStage.Apartment);
				stageStatus.VmpEventStage = vmpEventStage;
				vmpEventStage.VmpStageStatuss.Add(stageStatus);
				stageStatus.Status.Value = statusVal;
				stageStatus.Date.Value = LocalConfiguration.GetDateTime();
				stageStatus.BaseUsers = LocalConfiguration.CurrentUser;
				if (statusVal == 2)
				{//Отказ
					// Refusal (2) asks for a CloseType and stamps the event's CloseDate with the
					// current time.
					SelectEnumForm form = new SelectEnumForm(this, "CloseType");
					OpenFormProcess.Run(form, true);
					ENUMS curvalue = form.ValuesComboBox.Tag as ENUMS;
					if (curvalue != null)
						vmpEventStage.CloseType = curvalue;
					else
						return;
					vmpEventStage.VmpEvent.CloseDate.Value = LocalConfiguration.GetDateTime();
				}
				else
				{//Согласие
					if (PolyclinicVmpStage.VMPCentr == null)
					{
						MessageBox.Show("Необходимо заполнить поле ВМП центр!", "Подтверждение!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					// Confirmation asks for a ResultType; only this path can request a
					// confirmation stage, and only when the module's MedicalCareConfirmation flag
					// is set.
					SelectEnumForm form = new SelectEnumForm(this, "ResultType");
					OpenFormProcess.Run(form, true);
					ENUMS curvalue = form.ValuesComboBox.Tag as ENUMS;
					if (curvalue != null)
						vmpEventStage.ResultType = curvalue;
					else
						return;
					needMedicalCareConformation = VmpClientModule.MedicalCareConfirmation;
				}
				vmpEventStage.Save();
				DoRefresh();

				if (needMedicalCareConformation)
				{
					// A created stage gets its post fields filled. A parent VmpEventForm is
					// refreshed with fistRefresh set; otherwise this form refreshes itself.
					MEDICAL_CARE_CONFIRMATION_STAGE  mcs = VmpClientModule.CreateMedicalCareConformationStage(PolyclinicVmpStage.VmpEvent);
					if (mcs != null)
					{
						UIHelper.GetComponent<VmpClientModule>(this, VmpClientModule.Key).FillStagePostFields(mcs);
						VmpEventForm form = this.ParentControl as VmpEventForm;
						if (form != null)
						{
							form.fistRefresh = true;
							form.RefreshData();
						}
						else
							RefreshData();
					}
				}
			}
		}
		
		private bool SaveForm()
		{
			// Returns true at once when nothing is modified. Otherwise the user is asked: No
			// returns false, Yes returns the result of DoSave.
			if (PolyclinicVmpStage.IsModified(true) || _IsDirty)
			{
				if (MessageBox.Show(this, "Для продолжения необходимо сохранить данные на форме.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (!DoSave())
						return false;
				}
				else
					return false;
			}
			return true;
		}

		private void ProfileLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Offers only profiles marked ACTUAL that have a VMP_PLAN_ITEM in a plan for the
			// current year whose EHR_RUS_OO4KHHDI90 code, cast to Int32, equals the profile's
			// IdEHR. OwnerQueryLevel = 1 points that IdEHR at the outer query's row. The filter is
			// rebuilt on every selection, so the year follows LocalConfiguration.
			var profileCondition = new Criteria();
			profileCondition.Add(new Criterion(new Path(EHR_RUS_FMQD3F8D1M.siaACTUAL), new ConstOperand(true)));
			var exists = new CriterionExists {EntityName = "VMP.VMP_PLAN_ITEM"};
			var planCondition = new Criteria();
			//Год
			planCondition.Add(new Criterion(new Path(VMP_PLAN_ITEM.sipVmpPlan, VMP_PLAN.siaYear), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal));
			planCondition.Add(new Criterion(
				new Cast(new LexemList { new Path(VMP_PLAN_ITEM.sipEhrRusOo4khhdi90, EHR_RUS_OO4KHHDI90.siaCodeEHR), new ConstOperand("Int32") }),
				new Path(EHR_RUS_FMQD3F8D1M.siaIdEHR) { OwnerQueryLevel = 1 } // Идентификатор профиля помощи из EHR отделения Поликлиники, которому планируем направлять.
				)
			);
			exists.Condition = planCondition;
			profileCondition.Add(exists);
			ProfileLinkBox.HiddenFilter = profileCondition;
		}
		
		private void VMPCentrVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Offers only centres that own a plan for the current year containing a plan item.
			// When a profile is set, that item's EHR_RUS_OO4KHHDI90 code must also equal the
			// profile's IdEHR; without a profile, any item of the year qualifies.
			Criteria hiddenFilter = new Criteria();
			CriterionExists exists = new CriterionExists();
			exists.EntityName = "VMP.VMP_PLAN_ITEM";

			Criteria existsCondition = new Criteria();
			existsCondition.Add(new Criterion(new Path(VMP_PLAN_ITEM.sipVmpPlan, VMP_PLAN.siaYear), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal));
			existsCondition.Add(new Criterion(new Path(VMP_PLAN_ITEM.sipVmpPlan, VMP_PLAN.sipEhrRusMdr308), new Path(EHR_RUS_MDR308.siaEhrRusID) { OwnerQueryLevel = 1 }));
			//Фильтр по профилю
			if (PolyclinicVmpStage.EhrRusFmqd3f8d1m != null)
				existsCondition.Add(new Criterion(
					new Cast(new LexemList { new Path(VMP_PLAN_ITEM.sipEhrRusOo4khhdi90, EHR_RUS_OO4KHHDI90.siaCodeEHR), new ConstOperand("Int32") }),
					new ConstOperand(PolyclinicVmpStage.EhrRusFmqd3f8d1m.IdEHR.Value)
					));
			exists.Condition = existsCondition;


			hiddenFilter.Add(exists);

            VMPCentrVCLibLinkBox.HiddenFilter = hiddenFilter;
		}
		
		/// <summary>
		/// Выбор ВМП центра по загруженности.
		/// </summary>
		private void ChoiceButton_Click(object sender, EventArgs e)
		{
			// Without a profile, the workload form is not opened. The object returned from the
			// modal WorkLoadMOForm is matched into the stage's Apartment by name and display name.
			// SetDirty makes a later SaveForm prompt, and the link box is refreshed to show the
			// choice.
			if (PolyclinicVmpStage.EhrRusFmqd3f8d1m != null)
			{
				PathsCollection paths = new PathsCollection();
				paths.Add(EHR_RUS_MDR308.siaNameEHR);
				paths.Add(BaseObject.SSDisplayName);

				var form = OpenFormProcess.Create(new WorkLoadMOForm(PolyclinicVmpStage.EhrRusFmqd3f8d1m, paths, null)
				{
					SchemaComponent = UIHelper.GetSchemaComponent(this)
				}, true);

				EHR_RUS_MDR308 resultObj = form.Run()[form] as EHR_RUS_MDR308;
				if (resultObj != null)
				{
					PolyclinicVmpStage.VMPCentr = resultObj.GetTheSame<EHR_RUS_MDR308>(paths, PolyclinicVmpStage.Apartment);
					SetDirty();
					VMPCentrVCLibLinkBox.RefreshData();
				}
			}
			else
			{
				MessageBox.Show("Не указан профиль!", "Запрос загруженности", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void ProfileLinkBox_OnEdited(object sender, EventArgs e)
		{
			// The centre filter depends on the profile, so changing the profile clears the chosen
			// centre.
			PolyclinicVmpStage.VMPCentr = null;
			VMPCentrVCLibLinkBox.RefreshData();
		}
		
		private void CheckMoAttachmentLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var ci = UIHelper.GetComponent<VmpClientModule>(this, VmpClientModule.Key).CI;
			// The module looks up the patient's registration MO, which replaces the attachment.
			// SetDirty makes the next action prompt for saving.
			PolyclinicVmpStage.EhrRusMdr308Reg = ci.Get<VmpClientModule>().GetRegistrationMo(PolyclinicVmpStage.VmpEvent.PatientInfo, this);
			SetDirty();
            EhrRusMdr308VCLibLinkBox.RefreshData();
		}
		
		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
	        // Only the components container is disposed here; the rest is left to the base form.
	        if (disposing && (components != null))
	        {
                components.Dispose();
            }
        	base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.DateBeginLabel = new Label();
			this.MkbLabel = new Label();
			this.ConclusionLabel = new Label();
			this.RouteDateVCLibDateBox = new VCLibDateBox();
			this.ConclusionDbcTextBox = new DbcTextBox();
			this.ResultComboBoxTbl = new DbcComboBoxTbl();
			this.EhrRusV2LJ680EARMKB3CodeLinkBox = new MKB3CodeLinkBox();
			this.EhrRusV2LJ680EARDbcTextBox = new DbcTextBox();
			this.EhrRusMdr308ProviderLabel = new Label();
			this.VMPCentrVCLibLinkBox = new VCLibLinkBox();
			this.AceptButton = new Button();
			this.RefuseButton = new Button();
			this.StatusComboBoxTbl = new DbcComboBoxTbl();
			this.StatusLabel = new Label();
			this.panel1 = new Panel();
			this.CheckMoAttachmentLinkLabel = new LinkLabel();
			this.EhrRusMdr308VCLibLinkBox = new VCLibLinkBox();
			this.ChoiceButton = new Button();
			this.PostFioDbcTextBox = new DbcTextBox();
			this.EhrRusMdr308Label = new Label();
			this.EhrRusUk23amlfl7VCLibLinkBox = new VCLibLinkBox();
			this.PostFioLabel = new Label();
			this.panel2 = new Panel();
			this.label1 = new Label();
			this.ProfileLinkBox = new VCLibLinkBox();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new Point(2, 6);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new Size(36, 13);
			this.DateBeginLabel.TabIndex = 2;
			this.DateBeginLabel.Text = "Дата:";
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.Location = new Point(2, 59);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new Size(77, 13);
			this.MkbLabel.TabIndex = 8;
			this.MkbLabel.Text = "Заболевание:";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.Location = new Point(2, 110);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new Size(72, 13);
			this.ConclusionLabel.TabIndex = 12;
			this.ConclusionLabel.Text = "Заключение:";
			// 
			// RouteDateVCLibDateBox
			// 
			this.RouteDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.RouteDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RouteDateVCLibDateBox.ForceReadOnly = true;
			this.RouteDateVCLibDateBox.Location = new Point(87, 3);
			this.RouteDateVCLibDateBox.Name = "RouteDateVCLibDateBox";
			this.RouteDateVCLibDateBox.Size = new Size(120, 20);
			this.RouteDateVCLibDateBox.TabIndex = 0;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.ConclusionDbcTextBox.Dock = DockStyle.Right;
			this.ConclusionDbcTextBox.Location = new Point(87, 107);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new Size(679, 154);
			this.ConclusionDbcTextBox.TabIndex = 1;
			// 
			// ResultComboBoxTbl
			// 
			this.ResultComboBoxTbl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.ResultComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ResultComboBoxTbl.EnumAutoFillMode = true;
			this.ResultComboBoxTbl.ForceReadOnly = true;
			this.ResultComboBoxTbl.Location = new Point(349, 29);
			this.ResultComboBoxTbl.Name = "ResultComboBoxTbl";
			this.ResultComboBoxTbl.Size = new Size(414, 21);
			this.ResultComboBoxTbl.TabIndex = 2;
			// 
			// EhrRusV2LJ680EARMKB3CodeLinkBox
			// 
			this.EhrRusV2LJ680EARMKB3CodeLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusV2LJ680EARMKB3CodeLinkBox.EnteredText = "";
			this.EhrRusV2LJ680EARMKB3CodeLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
			this.EhrRusV2LJ680EARMKB3CodeLinkBox.Location = new Point(87, 57);
			this.EhrRusV2LJ680EARMKB3CodeLinkBox.Name = "EhrRusV2LJ680EARMKB3CodeLinkBox";
			this.EhrRusV2LJ680EARMKB3CodeLinkBox.Size = new Size(120, 20);
			this.EhrRusV2LJ680EARMKB3CodeLinkBox.TabIndex = 3;
			// 
			// EhrRusV2LJ680EARDbcTextBox
			// 
			this.EhrRusV2LJ680EARDbcTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.EhrRusV2LJ680EARDbcTextBox.ForceReadOnly = true;
			this.EhrRusV2LJ680EARDbcTextBox.Location = new Point(213, 56);
			this.EhrRusV2LJ680EARDbcTextBox.Name = "EhrRusV2LJ680EARDbcTextBox";
			this.EhrRusV2LJ680EARDbcTextBox.ScrollBars = ScrollBars.Vertical;
			this.EhrRusV2LJ680EARDbcTextBox.Size = new Size(550, 20);
			this.EhrRusV2LJ680EARDbcTextBox.TabIndex = 4;
			// 
			// EhrRusMdr308ProviderLabel
			// 
			this.EhrRusMdr308ProviderLabel.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Bottom);
			this.EhrRusMdr308ProviderLabel.AutoSize = true;
			this.EhrRusMdr308ProviderLabel.Location = new Point(2, 5);
			this.EhrRusMdr308ProviderLabel.Name = "EhrRusMdr308ProviderLabel";
			this.EhrRusMdr308ProviderLabel.Size = new Size(66, 13);
			this.EhrRusMdr308ProviderLabel.TabIndex = 41;
			this.EhrRusMdr308ProviderLabel.Text = "ВМП центр:";
			// 
			// VMPCentrVCLibLinkBox
			// 
            this.VMPCentrVCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.VMPCentrVCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.VMPCentrVCLibLinkBox.EnteredText = "";
			this.VMPCentrVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
            this.VMPCentrVCLibLinkBox.ForceReadOnly = true;
            this.VMPCentrVCLibLinkBox.Location = new Point(87, 2);
            this.VMPCentrVCLibLinkBox.Name = "VMPCentrVCLibLinkBox";
            this.VMPCentrVCLibLinkBox.Size = new Size(556, 20);
            this.VMPCentrVCLibLinkBox.TabIndex = 0;
            this.VMPCentrVCLibLinkBox.OnSelecting += new EventHandler(this.VMPCentrVCLibLinkBox_OnSelecting);
			// 
			// AceptButton
			// 
			this.AceptButton.FlatStyle = FlatStyle.System;
			this.AceptButton.Location = new Point(349, 2);
			this.AceptButton.Name = "AceptButton";
			this.AceptButton.Size = new Size(414, 22);
			this.AceptButton.TabIndex = 7;
			this.AceptButton.TabStop = false;
			this.AceptButton.Text = "Подтвердить необходимость оказания помощи";
			this.AceptButton.UseVisualStyleBackColor = true;
			this.AceptButton.Click += new EventHandler(this.AceptButton_Click);
			// 
			// RefuseButton
			// 
			this.RefuseButton.FlatStyle = FlatStyle.System;
			this.RefuseButton.Location = new Point(213, 2);
			this.RefuseButton.Name = "RefuseButton";
			this.RefuseButton.Size = new Size(130, 22);
			this.RefuseButton.TabIndex = 6;
			this.RefuseButton.TabStop = false;
			this.RefuseButton.Text = "Закрыть/Отказать";
			this.RefuseButton.UseVisualStyleBackColor = true;
			this.RefuseButton.Click += new EventHandler(this.RefuseButton_Click);
			// 
			// StatusComboBoxTbl
			// 
			this.StatusComboBoxTbl.ChoiceAttributeMode = true;
			this.StatusComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.StatusComboBoxTbl.ForceReadOnly = true;
			this.StatusComboBoxTbl.Location = new Point(87, 29);
			this.StatusComboBoxTbl.Name = "StatusComboBoxTbl";
			this.StatusComboBoxTbl.Size = new Size(256, 21);
			this.StatusComboBoxTbl.TabIndex = 1;
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Location = new Point(2, 32);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new Size(44, 13);
			this.StatusLabel.TabIndex = 38;
			this.StatusLabel.Text = "Статус:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.CheckMoAttachmentLinkLabel);
			this.panel1.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
			this.panel1.Controls.Add(this.ChoiceButton);
			this.panel1.Controls.Add(this.PostFioDbcTextBox);
			this.panel1.Controls.Add(this.EhrRusMdr308Label);
			this.panel1.Controls.Add(this.EhrRusMdr308ProviderLabel);
			this.panel1.Controls.Add(this.EhrRusUk23amlfl7VCLibLinkBox);
			this.panel1.Controls.Add(this.VMPCentrVCLibLinkBox);
			this.panel1.Controls.Add(this.PostFioLabel);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 261);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(766, 77);
			this.panel1.TabIndex = 2;
			// 
			// CheckMoAttachmentLinkLabel
			// 
			this.CheckMoAttachmentLinkLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
			this.CheckMoAttachmentLinkLabel.AutoSize = true;
			this.CheckMoAttachmentLinkLabel.Enabled = false;
			this.CheckMoAttachmentLinkLabel.Location = new Point(649, 57);
			this.CheckMoAttachmentLinkLabel.Name = "CheckMoAttachmentLinkLabel";
			this.CheckMoAttachmentLinkLabel.Size = new Size(114, 13);
			this.CheckMoAttachmentLinkLabel.TabIndex = 43;
			this.CheckMoAttachmentLinkLabel.TabStop = true;
			this.CheckMoAttachmentLinkLabel.Text = "Получить из ТФОМС";
			this.CheckMoAttachmentLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CheckMoAttachmentLinkLabel_LinkClicked);
			// 
			// EhrRusMdr308VCLibLinkBox
			// 
            this.EhrRusMdr308VCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.EhrRusMdr308VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusMdr308VCLibLinkBox.EnteredText = "";
			this.EhrRusMdr308VCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
            this.EhrRusMdr308VCLibLinkBox.Location = new Point(87, 54);
            this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
            this.EhrRusMdr308VCLibLinkBox.Size = new Size(556, 20);
            this.EhrRusMdr308VCLibLinkBox.TabIndex = 3;
			// 
			// ChoiceButton
			// 
            this.ChoiceButton.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
			this.ChoiceButton.Location = new Point(649, 0);
			this.ChoiceButton.Name = "ChoiceButton";
			this.ChoiceButton.Size = new Size(114, 23);
			this.ChoiceButton.TabIndex = 42;
			this.ChoiceButton.Text = "Выбрать";
			this.ChoiceButton.UseVisualStyleBackColor = true;
			this.ChoiceButton.Click += new EventHandler(this.ChoiceButton_Click);
			// 
			// PostFioDbcTextBox
			// 
			this.PostFioDbcTextBox.ForceReadOnly = true;
			this.PostFioDbcTextBox.Location = new Point(87, 28);
			this.PostFioDbcTextBox.Name = "PostFioDbcTextBox";
			this.PostFioDbcTextBox.Size = new Size(372, 20);
			this.PostFioDbcTextBox.TabIndex = 1;
			// 
			// EhrRusMdr308Label
			// 
			this.EhrRusMdr308Label.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Bottom);
			this.EhrRusMdr308Label.AutoSize = true;
			this.EhrRusMdr308Label.Location = new Point(2, 57);
			this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
			this.EhrRusMdr308Label.Size = new Size(84, 13);
			this.EhrRusMdr308Label.TabIndex = 20;
			this.EhrRusMdr308Label.Text = "Прикрепление:";
			// 
			// EhrRusUk23amlfl7VCLibLinkBox
			// 
            this.EhrRusUk23amlfl7VCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.EhrRusUk23amlfl7VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusUk23amlfl7VCLibLinkBox.EnteredText = "";
			this.EhrRusUk23amlfl7VCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
            this.EhrRusUk23amlfl7VCLibLinkBox.ForceReadOnly = true;
            this.EhrRusUk23amlfl7VCLibLinkBox.Location = new Point(465, 28);
            this.EhrRusUk23amlfl7VCLibLinkBox.Name = "EhrRusUk23amlfl7VCLibLinkBox";
            this.EhrRusUk23amlfl7VCLibLinkBox.Size = new Size(298, 20);
            this.EhrRusUk23amlfl7VCLibLinkBox.TabIndex = 2;
			// 
			// PostFioLabel
			// 
			this.PostFioLabel.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Bottom);
			this.PostFioLabel.AutoSize = true;
			this.PostFioLabel.Location = new Point(2, 31);
			this.PostFioLabel.Name = "PostFioLabel";
			this.PostFioLabel.Size = new Size(34, 13);
			this.PostFioLabel.TabIndex = 14;
			this.PostFioLabel.Text = "Врач:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.ProfileLinkBox);
			this.panel2.Controls.Add(this.StatusComboBoxTbl);
			this.panel2.Controls.Add(this.RouteDateVCLibDateBox);
			this.panel2.Controls.Add(this.ResultComboBoxTbl);
			this.panel2.Controls.Add(this.MkbLabel);
			this.panel2.Controls.Add(this.EhrRusV2LJ680EARMKB3CodeLinkBox);
			this.panel2.Controls.Add(this.DateBeginLabel);
			this.panel2.Controls.Add(this.RefuseButton);
			this.panel2.Controls.Add(this.AceptButton);
			this.panel2.Controls.Add(this.EhrRusV2LJ680EARDbcTextBox);
			this.panel2.Controls.Add(this.StatusLabel);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(766, 107);
			this.panel2.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(2, 86);
			this.label1.Name = "label1";
			this.label1.Size = new Size(56, 13);
			this.label1.TabIndex = 53;
			this.label1.Text = "Профиль:";
			// 
			// ProfileLinkBox
			// 
			this.ProfileLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.ProfileLinkBox.EnteredText = "";
			this.ProfileLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
			this.ProfileLinkBox.Location = new Point(87, 83);
			this.ProfileLinkBox.Name = "ProfileLinkBox";
			this.ProfileLinkBox.Size = new Size(676, 20);
			this.ProfileLinkBox.TabIndex = 5;
			this.ProfileLinkBox.OnEdited += new EventHandler(this.ProfileLinkBox_OnEdited);
			this.ProfileLinkBox.OnSelecting += new EventHandler(this.ProfileLinkBox_OnSelecting);
			// 
			// PolyclinicVmpStageForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.ConclusionLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new Size(766, 338);
			this.MinimumSize = new Size(766, 338);
			this.Name = "PolyclinicVmpStageForm";
			this.Size = new Size(766, 338);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion
    }
}
