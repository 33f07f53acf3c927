/*
 * A data-bound editor for a complication record, with a tab of chronic heart failure fields.
 * CustomInitControls binds each editor to a property path and connects it to the form. RefreshData
 * and the complication type combo's edit handler apply the same rule: the three heart-failure
 * reference boxes are enabled only when the complication type equals 1. Picking an MKB code copies
 * its name into the diagnosis field, and every time the code lookup opens it is filtered to codes
 * that begin with I50.
 */
using System;
using System.Drawing;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.UI.DataBindings;

namespace AKUZ.Client
{
	public class BskRegisterComplicationLinkForm : AKUZDataForm
    {
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.DbcComboBoxTbl ComplicationTypeDbcComboBoxTbl;
		private PriteTra.UI.VCLibDateBox RegistrationDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label ComplicationTypeLabel;
		private System.Windows.Forms.Label RegistrationDateLabel;
		private System.Windows.Forms.Label MKBCodeLabel;
		private System.Windows.Forms.Label DiagnosisLabel;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.TabControl TypeTabControl;
		private System.Windows.Forms.TabPage ChronicHeartFailureTabPage;
		private System.Windows.Forms.Label ChronicHeartFailureClassLabel;
		private PriteTra.UI.VCLibLinkBox ChronicHeartFailureClassVCLibLinkBox;
		private System.Windows.Forms.Label ChronicHeartFailureTypeLabel;
		private PriteTra.UI.VCLibLinkBox ChronicHeartFailureTypeVCLibLinkBox;
		private System.Windows.Forms.Label ChronicHeartFailureStageLabel;
		private PriteTra.UI.VCLibLinkBox ChronicHeartFailureStageVCLibLinkBox;
		private System.Windows.Forms.Label PercentLabel;
		private System.Windows.Forms.Label LeftVentricularEjectionFractionLabel;
		private PriteTra.UI.AKUZNumBox LeftVentricularEjectionFractionNumBox;
		private System.Windows.Forms.Label FractionRegistrationDateLabel;
		private PriteTra.UI.VCLibDateBox FractionRegistrationDateBox;

        /// <summary>
        /// Typed view of the bound object, used by every handler below. The explicit cast throws if
        /// the bound object is of a different type.
        /// </summary>
        private BSK_REGISTER_CHRONIC_HEART_FAILURE BskRegisterChronicHeartFailure
	    {
	        get
	        {
	            return ((BSK_REGISTER_CHRONIC_HEART_FAILURE)DataObjectAtPath);
	        }
	    }

        public BskRegisterComplicationLinkForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The first four editors take paths declared on BSK_REGISTER_COMPLICATION_LINK. The last
		/// five take paths declared on BSK_REGISTER_CHRONIC_HEART_FAILURE.
		/// </summary>
		protected override void CustomInitControls()
		{
			ComplicationTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.BSK_REGISTER_COMPLICATION_LINK.sichComplicationType);
			this.Connect(ComplicationTypeDbcComboBoxTbl);
			RegistrationDateVCLibDateBox.SetDataPath(AKUZ.Entities.BSK_REGISTER_COMPLICATION_LINK.siaRegistrationDate);
			this.Connect(RegistrationDateVCLibDateBox);
			MkbLinkBox.SetDataPath(AKUZ.Entities.BSK_REGISTER_COMPLICATION_LINK.siaMKBCode);
			this.Connect(MkbLinkBox);
			DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.BSK_REGISTER_COMPLICATION_LINK.siaDiagnosis);
			this.Connect(DiagnosisDbcTextBox);
			ChronicHeartFailureClassVCLibLinkBox.SetDataPath(AKUZ.Entities.BSK_REGISTER_CHRONIC_HEART_FAILURE.sipChronicHeartFailureClass);
			this.Connect(ChronicHeartFailureClassVCLibLinkBox);
			ChronicHeartFailureStageVCLibLinkBox.SetDataPath(AKUZ.Entities.BSK_REGISTER_CHRONIC_HEART_FAILURE.sipChronicHeartFailureStage);
			this.Connect(ChronicHeartFailureStageVCLibLinkBox);
			ChronicHeartFailureTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.BSK_REGISTER_CHRONIC_HEART_FAILURE.sipChronicHeartFailureType);
			this.Connect(ChronicHeartFailureTypeVCLibLinkBox);
			LeftVentricularEjectionFractionNumBox.SetDataPath(AKUZ.Entities.BSK_REGISTER_CHRONIC_HEART_FAILURE.siaLeftVentricularEjectionFraction);
			this.Connect(LeftVentricularEjectionFractionNumBox);
			FractionRegistrationDateBox.SetDataPath(AKUZ.Entities.BSK_REGISTER_CHRONIC_HEART_FAILURE.siaFractionRegistrationDate);
			this.Connect(FractionRegistrationDateBox);
		}

        public override void RefreshData()
        {
            // Example: a type value of 1 enables the class, type and stage boxes, and any other
            // value disables them. The ejection fraction box and its date are never toggled here.
            var enabled = BskRegisterChronicHeartFailure.ComplicationType.Value == 1;
            ChronicHeartFailureClassVCLibLinkBox.Enabled =
                ChronicHeartFailureTypeVCLibLinkBox.Enabled =
                    ChronicHeartFailureStageVCLibLinkBox.Enabled = enabled;
            // The combo is disabled after the base refresh, so it stays disabled whatever that
            // call sets.
            base.RefreshData();
            // Запрешаем менять данное НСИ для того, чтобы избежать появления ошибочных записей
            ComplicationTypeDbcComboBoxTbl.Enabled = false;
        }

	    private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The as cast yields null when no MKB entry is selected, and the diagnosis is then
            // cleared instead of being filled.
            var mkb = MkbLinkBox.DataObject as MKB;
            if (mkb != null) BskRegisterChronicHeartFailure.Diagnosis.Value = mkb.Name.Value;
            else BskRegisterChronicHeartFailure.Diagnosis.IsNull = true;
            // The diagnosis is written straight into the entity, so this refresh is what makes the
            // new text appear in the box.
            DiagnosisDbcTextBox.RefreshData();
        }

        private void ComplicationTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Repeats the RefreshData rule so the boxes follow a new choice immediately, without a
            // full refresh of the form.
            var enabled = BskRegisterChronicHeartFailure.ComplicationType.Value == 1;
            ChronicHeartFailureClassVCLibLinkBox.Enabled =
                ChronicHeartFailureTypeVCLibLinkBox.Enabled =
                    ChronicHeartFailureStageVCLibLinkBox.Enabled = enabled;
        }

        private void MkbLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The filter is cleared and rebuilt on each opening of the lookup, so the same single
            // criterion applies every time.
            MkbLinkBox.HiddenFilter = null;
            var criteria = new Criteria();
            // The Like pattern keeps only codes that start with I50. For example, I50.0 passes and
            // I51 does not.
            criteria.Add(
                new Criterion(new Path(MKB.siaMCBCode),
                    new ConstOperand(@"I50%"), CriterionOperator.Like));
            MkbLinkBox.HiddenFilter = criteria;
        }

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// Designer-created components are released only on an explicit Dispose, not when the
			// call comes from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            ComplicationTypeLabel = new Label();
            RegistrationDateLabel = new Label();
            MKBCodeLabel = new Label();
            DiagnosisLabel = new Label();
            ComplicationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            RegistrationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            TypeTabControl = new TabControl();
            ChronicHeartFailureTabPage = new TabPage();
            FractionRegistrationDateLabel = new Label();
            FractionRegistrationDateBox = new PriteTra.UI.VCLibDateBox();
            PercentLabel = new Label();
            LeftVentricularEjectionFractionLabel = new Label();
            LeftVentricularEjectionFractionNumBox = new PriteTra.UI.AKUZNumBox();
            ChronicHeartFailureClassLabel = new Label();
            ChronicHeartFailureClassVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ChronicHeartFailureTypeLabel = new Label();
            ChronicHeartFailureTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ChronicHeartFailureStageLabel = new Label();
            ChronicHeartFailureStageVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(helpProvider)).BeginInit();
            TypeTabControl.SuspendLayout();
            ChronicHeartFailureTabPage.SuspendLayout();
            SuspendLayout();
            // 
            // ComplicationTypeLabel
            // 
            ComplicationTypeLabel.AutoSize = true;
            ComplicationTypeLabel.Location = new System.Drawing.Point(12, 10);
            ComplicationTypeLabel.Name = "ComplicationTypeLabel";
            ComplicationTypeLabel.Size = new System.Drawing.Size(91, 13);
            ComplicationTypeLabel.TabIndex = 2;
            ComplicationTypeLabel.Text = "Тип осложнения";
            // 
            // RegistrationDateLabel
            // 
            RegistrationDateLabel.AutoSize = true;
            RegistrationDateLabel.Location = new System.Drawing.Point(12, 36);
            RegistrationDateLabel.Name = "RegistrationDateLabel";
            RegistrationDateLabel.Size = new System.Drawing.Size(100, 13);
            RegistrationDateLabel.TabIndex = 4;
            RegistrationDateLabel.Text = "Дата регистрации";
            // 
            // MKBCodeLabel
            // 
            MKBCodeLabel.AutoSize = true;
            MKBCodeLabel.Location = new System.Drawing.Point(4, 227);
            MKBCodeLabel.Name = "MKBCodeLabel";
            MKBCodeLabel.Size = new System.Drawing.Size(52, 13);
            MKBCodeLabel.TabIndex = 6;
            MKBCodeLabel.Text = "Код МКБ";
            // 
            // DiagnosisLabel
            // 
            DiagnosisLabel.AutoSize = true;
            DiagnosisLabel.Location = new System.Drawing.Point(5, 254);
            DiagnosisLabel.Name = "DiagnosisLabel";
            DiagnosisLabel.Size = new System.Drawing.Size(51, 13);
            DiagnosisLabel.TabIndex = 8;
            DiagnosisLabel.Text = "Диагноз";
            // 
            // ComplicationTypeDbcComboBoxTbl
            // 
            ComplicationTypeDbcComboBoxTbl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            ComplicationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            ComplicationTypeDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            ComplicationTypeDbcComboBoxTbl.FormattingEnabled = true;
            ComplicationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(121, 7);
            ComplicationTypeDbcComboBoxTbl.Name = "ComplicationTypeDbcComboBoxTbl";
            ComplicationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(511, 21);
            ComplicationTypeDbcComboBoxTbl.TabIndex = 3;
            ComplicationTypeDbcComboBoxTbl.OnEdited += ComplicationTypeDbcComboBoxTbl_OnEdited;
            // 
            // RegistrationDateVCLibDateBox
            // 
            RegistrationDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            RegistrationDateVCLibDateBox.EditTextInShortDateFromat = true;
            RegistrationDateVCLibDateBox.Location = new System.Drawing.Point(121, 34);
            RegistrationDateVCLibDateBox.Name = "RegistrationDateVCLibDateBox";
            RegistrationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            RegistrationDateVCLibDateBox.TabIndex = 5;
            // 
            // DiagnosisDbcTextBox
            // 
            DiagnosisDbcTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            DiagnosisDbcTextBox.Location = new System.Drawing.Point(65, 250);
            DiagnosisDbcTextBox.Multiline = true;
            DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            DiagnosisDbcTextBox.ScrollBars = ScrollBars.Vertical;
            DiagnosisDbcTextBox.Size = new System.Drawing.Size(567, 59);
            DiagnosisDbcTextBox.TabIndex = 9;
            // 
            // MkbLinkBox
            // 
            MkbLinkBox.BorderStyle = BorderStyle.Fixed3D;
            MkbLinkBox.EnteredText = "";
            MkbLinkBox.Location = new System.Drawing.Point(65, 224);
            MkbLinkBox.Name = "MkbLinkBox";
            MkbLinkBox.Size = new System.Drawing.Size(100, 20);
            MkbLinkBox.TabIndex = 20;
            MkbLinkBox.OnEdited += MkbLinkBox_OnEdited;
            MkbLinkBox.OnSelecting += MkbLinkBox_OnSelecting;

            // 
            // TypeTabControl
            // 
            TypeTabControl.Controls.Add(ChronicHeartFailureTabPage);
            TypeTabControl.Location = new System.Drawing.Point(3, 60);
            TypeTabControl.Name = "TypeTabControl";
            TypeTabControl.SelectedIndex = 0;
            TypeTabControl.Size = new System.Drawing.Size(633, 158);
            TypeTabControl.TabIndex = 21;
            // 
            // ChronicHeartFailureTabPage
            // 
            ChronicHeartFailureTabPage.Controls.Add(FractionRegistrationDateLabel);
            ChronicHeartFailureTabPage.Controls.Add(FractionRegistrationDateBox);
            ChronicHeartFailureTabPage.Controls.Add(PercentLabel);
            ChronicHeartFailureTabPage.Controls.Add(LeftVentricularEjectionFractionLabel);
            ChronicHeartFailureTabPage.Controls.Add(LeftVentricularEjectionFractionNumBox);
            ChronicHeartFailureTabPage.Controls.Add(ChronicHeartFailureClassLabel);
            ChronicHeartFailureTabPage.Controls.Add(ChronicHeartFailureClassVCLibLinkBox);
            ChronicHeartFailureTabPage.Controls.Add(ChronicHeartFailureTypeLabel);
            ChronicHeartFailureTabPage.Controls.Add(ChronicHeartFailureTypeVCLibLinkBox);
            ChronicHeartFailureTabPage.Controls.Add(ChronicHeartFailureStageLabel);
            ChronicHeartFailureTabPage.Controls.Add(ChronicHeartFailureStageVCLibLinkBox);
            ChronicHeartFailureTabPage.Location = new System.Drawing.Point(4, 22);
            ChronicHeartFailureTabPage.Name = "ChronicHeartFailureTabPage";
            ChronicHeartFailureTabPage.Padding = new Padding(3);
            ChronicHeartFailureTabPage.Size = new System.Drawing.Size(625, 132);
            ChronicHeartFailureTabPage.TabIndex = 0;
            ChronicHeartFailureTabPage.Text = "ХСН";
            ChronicHeartFailureTabPage.UseVisualStyleBackColor = true;
            // 
            // FractionRegistrationDateLabel
            // 
            FractionRegistrationDateLabel.AutoSize = true;
            FractionRegistrationDateLabel.Location = new System.Drawing.Point(385, 71);
            FractionRegistrationDateLabel.Name = "FractionRegistrationDateLabel";
            FractionRegistrationDateLabel.Size = new System.Drawing.Size(84, 13);
            FractionRegistrationDateLabel.TabIndex = 28;
            FractionRegistrationDateLabel.Text = "Дата внесения";
            // 
            // FractionRegistrationDateBox
            // 
            FractionRegistrationDateBox.BorderStyle = BorderStyle.Fixed3D;
            FractionRegistrationDateBox.EditTextInShortDateFromat = true;
            FractionRegistrationDateBox.Location = new System.Drawing.Point(499, 68);
            FractionRegistrationDateBox.Name = "FractionRegistrationDateBox";
            FractionRegistrationDateBox.Size = new System.Drawing.Size(120, 20);
            FractionRegistrationDateBox.TabIndex = 27;
            // 
            // PercentLabel
            // 
            PercentLabel.AutoSize = true;
            PercentLabel.Location = new System.Drawing.Point(347, 71);
            PercentLabel.Name = "PercentLabel";
            PercentLabel.Size = new System.Drawing.Size(15, 13);
            PercentLabel.TabIndex = 26;
            PercentLabel.Text = "%";
            // 
            // LeftVentricularEjectionFractionLabel
            // 
            LeftVentricularEjectionFractionLabel.AutoSize = true;
            LeftVentricularEjectionFractionLabel.Location = new System.Drawing.Point(11, 71);
            LeftVentricularEjectionFractionLabel.Name = "LeftVentricularEjectionFractionLabel";
            LeftVentricularEjectionFractionLabel.Size = new System.Drawing.Size(196, 13);
            LeftVentricularEjectionFractionLabel.TabIndex = 25;
            LeftVentricularEjectionFractionLabel.Text = "Фракция выброса левого желудочка";
            // 
            // LeftVentricularEjectionFractionNumBox
            // 
            LeftVentricularEjectionFractionNumBox.Editing = false;
            LeftVentricularEjectionFractionNumBox.Location = new System.Drawing.Point(276, 68);
            LeftVentricularEjectionFractionNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            LeftVentricularEjectionFractionNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            LeftVentricularEjectionFractionNumBox.Name = "LeftVentricularEjectionFractionNumBox";
            LeftVentricularEjectionFractionNumBox.Size = new System.Drawing.Size(65, 20);
            LeftVentricularEjectionFractionNumBox.TabIndex = 24;
            LeftVentricularEjectionFractionNumBox.TextAlign = HorizontalAlignment.Left;
            // 
            // ChronicHeartFailureClassLabel
            // 
            ChronicHeartFailureClassLabel.AutoSize = true;
            ChronicHeartFailureClassLabel.Location = new System.Drawing.Point(11, 97);
            ChronicHeartFailureClassLabel.Name = "ChronicHeartFailureClassLabel";
            ChronicHeartFailureClassLabel.Size = new System.Drawing.Size(155, 13);
            ChronicHeartFailureClassLabel.TabIndex = 16;
            ChronicHeartFailureClassLabel.Text = "Функциональный класс ХСН";
            // 
            // ChronicHeartFailureClassVCLibLinkBox
            // 
            ChronicHeartFailureClassVCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            ChronicHeartFailureClassVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            ChronicHeartFailureClassVCLibLinkBox.EnteredText = "";
            ChronicHeartFailureClassVCLibLinkBox.Location = new System.Drawing.Point(276, 94);
            ChronicHeartFailureClassVCLibLinkBox.Name = "ChronicHeartFailureClassVCLibLinkBox";
            ChronicHeartFailureClassVCLibLinkBox.Size = new System.Drawing.Size(343, 20);
            ChronicHeartFailureClassVCLibLinkBox.TabIndex = 17;
            // 
            // ChronicHeartFailureTypeLabel
            // 
            ChronicHeartFailureTypeLabel.AutoSize = true;
            ChronicHeartFailureTypeLabel.Location = new System.Drawing.Point(11, 45);
            ChronicHeartFailureTypeLabel.Name = "ChronicHeartFailureTypeLabel";
            ChronicHeartFailureTypeLabel.Size = new System.Drawing.Size(255, 13);
            ChronicHeartFailureTypeLabel.TabIndex = 18;
            ChronicHeartFailureTypeLabel.Text = "Вид ХСН по фракции выброса левого желудочка";
            // 
            // ChronicHeartFailureTypeVCLibLinkBox
            // 
            ChronicHeartFailureTypeVCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            ChronicHeartFailureTypeVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            ChronicHeartFailureTypeVCLibLinkBox.EnteredText = "";
            ChronicHeartFailureTypeVCLibLinkBox.Location = new System.Drawing.Point(276, 42);
            ChronicHeartFailureTypeVCLibLinkBox.Name = "ChronicHeartFailureTypeVCLibLinkBox";
            ChronicHeartFailureTypeVCLibLinkBox.Size = new System.Drawing.Size(343, 20);
            ChronicHeartFailureTypeVCLibLinkBox.TabIndex = 19;
            // 
            // ChronicHeartFailureStageLabel
            // 
            ChronicHeartFailureStageLabel.AutoSize = true;
            ChronicHeartFailureStageLabel.Location = new System.Drawing.Point(11, 19);
            ChronicHeartFailureStageLabel.Name = "ChronicHeartFailureStageLabel";
            ChronicHeartFailureStageLabel.Size = new System.Drawing.Size(68, 13);
            ChronicHeartFailureStageLabel.TabIndex = 20;
            ChronicHeartFailureStageLabel.Text = "Стадия ХСН";
            // 
            // ChronicHeartFailureStageVCLibLinkBox
            // 
            ChronicHeartFailureStageVCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            ChronicHeartFailureStageVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            ChronicHeartFailureStageVCLibLinkBox.EnteredText = "";
            ChronicHeartFailureStageVCLibLinkBox.Location = new System.Drawing.Point(276, 16);
            ChronicHeartFailureStageVCLibLinkBox.Name = "ChronicHeartFailureStageVCLibLinkBox";
            ChronicHeartFailureStageVCLibLinkBox.Size = new System.Drawing.Size(343, 20);
            ChronicHeartFailureStageVCLibLinkBox.TabIndex = 21;
            // 
            // BskRegisterComplicationLinkForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(TypeTabControl);
            Controls.Add(MkbLinkBox);
            Controls.Add(ComplicationTypeLabel);
            Controls.Add(ComplicationTypeDbcComboBoxTbl);
            Controls.Add(RegistrationDateLabel);
            Controls.Add(RegistrationDateVCLibDateBox);
            Controls.Add(MKBCodeLabel);
            Controls.Add(DiagnosisLabel);
            Controls.Add(DiagnosisDbcTextBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(639, 312);
            MinimumSize = new System.Drawing.Size(639, 312);
            Name = "BskRegisterComplicationLinkForm";
            Size = new System.Drawing.Size(639, 312);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(helpProvider)).EndInit();
            TypeTabControl.ResumeLayout(false);
            ChronicHeartFailureTabPage.ResumeLayout(false);
            ChronicHeartFailureTabPage.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

	    #endregion
    }
}
