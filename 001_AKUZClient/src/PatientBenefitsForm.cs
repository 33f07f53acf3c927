/*
 * Edits a patient benefit record through bound controls and keeps the benefit kind dropdown, the
 * benefit lookup filter and several optional fields in step with that record. CustomInitControls
 * binds and connects each control and fills the kind dropdown from the "BenefitViews" enum list.
 * RefreshData sets read-only state and visibility, warns when LPU_INF matches neither code of the
 * local main organization, then selects the kind of the linked benefit and limits the benefit
 * lookup to that kind. Choosing another kind clears the linked benefit and refreshes, with
 * internalUpdate keeping the code's own selection from re-entering that handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Operations;
using PriteTra.UI.Common;
using PriteTra.Entities;
using PriteTra.Transactions;
using PriteTra.Auth;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Льгота пациента
	/// </summary>
	public class PatientBenefitsForm : AKUZDataForm
	{
	    /// <summary>
	    /// Warning icon shown beside the LPU_INF box; it is created in the constructor and disposed
	    /// in Dispose.
	    /// </summary>
	    private ErrorProvider warning;

		/// <summary>
		/// Set only while RefreshData changes the dropdown selection itself, so the
		/// SelectedIndexChanged handler returns instead of clearing the benefit and refreshing
		/// again.
		/// </summary>
		private bool internalUpdate;
		private System.ComponentModel.IContainer components;

		public PatientBenefitsForm()
		{
			InitializeComponent();

		    warning = new ErrorProvider();
		    warning.Icon = Properties.Resources.Annotate_Warning;
		}

		#region Properties

		/// <summary>
		/// Объект открываемый в форме
		/// </summary>
		private PATIENT_BENEFITS PatientBenefits
		{
			get { return (PATIENT_BENEFITS)DataObjectAtPath; }
		}

		#endregion Properties

		#region Overridden methods

		protected override void CustomInitControls()
		{
			BenefitLinkBox.SetDataPath(PATIENT_BENEFITS.sipBenefits);
            BenefitLinkBox.SetSearchPath(new Path(BENEFITS.siaBenefitCode));
            // The kind's code and two sickness group attributes are fetched with each benefit the
            // lookup finds.
            BenefitLinkBox.FetchAttributes = 
                new PathsCollection(new Path(BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode));
            BenefitLinkBox.FetchAttributes.Add(new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN));
            BenefitLinkBox.FetchAttributes.Add(new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK));
		    this.Connect(BenefitLinkBox);

			BeginDateDTP.SetDataPath(PATIENT_BENEFITS.siaBeginDate);
            this.Connect(BeginDateDTP);

            EndDateDTP.SetDataPath(PATIENT_BENEFITS.siaEndDate);
            this.Connect(EndDateDTP);

			BenefitDocumentTextBox.SetDataPath(PATIENT_BENEFITS.siaBenefitDocument);
            this.Connect(BenefitDocumentTextBox);

			BenefitDocumentNumberTextBox.SetDataPath(PATIENT_BENEFITS.siaBenefitDocumentNumber);
            this.Connect(BenefitDocumentNumberTextBox);

			IsActiveCheckBox.SetDataPath(PATIENT_BENEFITS.siaActive);
            this.Connect(IsActiveCheckBox);

            CreateTypeDbcComboBoxTbl.SetDataPath(PATIENT_BENEFITS.sichCreateType);
            this.Connect(CreateTypeDbcComboBoxTbl);

			EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, AKUZ.Entities.EnumHolder.Key);
			// Every "BenefitViews" entry except the one with code 1 is wrapped and added, so that
			// entry can never be chosen here.
			foreach (VCLib.Entities.ENUMS enum_ in ((VCLib.Entities.ENUM_TYPES)holder["BenefitViews"]).TYPES_OF_ENUM)
			{
				if (enum_.Code.Value != 1)
					BenefitViewComboBox.Items.Add(new BenefitView(enum_));
			}
            
            MkbLinkBox.SetDataPath(PATIENT_BENEFITS.sipMkb);
		    // Clears any hidden filter, so the MKB lookup is not narrowed.
		    MkbLinkBox.HiddenFilter = null;
		    this.Connect(MkbLinkBox);

            LpuInfDbcTextBox.SetDataPath(PATIENT_BENEFITS.siaLPU_INF);
            this.Connect(LpuInfDbcTextBox);

            PacIDDbcTextBox.SetDataPath(PATIENT_BENEFITS.siaPAC_ID);
            this.Connect(PacIDDbcTextBox);

            SostRDbcComboBoxTbl.SetDataPath(PATIENT_BENEFITS.sichSOST_R);
            this.Connect(SostRDbcComboBoxTbl);
		}

		/// <summary>
		/// Wraps an enum entry so the dropdown shows its Name while Enum keeps the entry for
		/// comparisons.
		/// </summary>
		private class BenefitView
		{
			private VCLib.Entities.ENUMS en;

			public BenefitView(VCLib.Entities.ENUMS en)
			{
				this.en = en;
			}

			public override string ToString()
			{
				return en.Name.Value;
			}

			public VCLib.Entities.ENUMS Enum
			{
				get { return en; }
			}
		}

		public override void RefreshData()
		{
            // Records with create type 2 are locked, with the kind dropdown disabled and the whole
            // form forced read-only. For any other value the register number and registration
            // state fields and their labels are hidden.
            if (PatientBenefits.CreateType.Value == 2)
            {
                BenefitViewComboBox.Enabled = false;
                ForceReadOnly = true;
            }
            else
            {
                PacIDDbcTextBox.Visible = false;
                PacIDLabel.Visible = false;
                SostRDbcComboBoxTbl.Visible = false;
                SostRLabel.Visible = false;
            }

            // The warning appears only for a non-empty LPU_INF. For example, if LPU_INF is "5" and
            // the main organization has Code "1" and LpuCode "7", the icon is set.
            if (!PatientBenefits.LPU_INF.IsEmpty && 
                LocalConfiguration.LpuMain.Code.Value != PatientBenefits.LPU_INF.Value &&
                LocalConfiguration.LpuMain.LpuCode.Value != PatientBenefits.LPU_INF.Value)
            {
                warning.SetError(LpuInfDbcTextBox, "Льгота из другой МО");
                warning.SetIconAlignment(LpuInfDbcTextBox, ErrorIconAlignment.MiddleRight);
                // A negative padding moves the icon 40 pixels left of its default place beside the
                // box.
                warning.SetIconPadding(LpuInfDbcTextBox, -40);
            }

			// Runs after the read-only and visibility changes; the kind sync below then reads the
			// linked benefit.
			base.RefreshData();

			BenefitView view = BenefitViewComboBox.SelectedItem as BenefitView;
			// Applies only when nothing is selected yet. It picks the entry equal to the linked
			// benefit's kind. A benefit whose kind is the excluded code 1 entry leaves view null.
			if (view == null && PatientBenefits.Benefits != null)
			{
				for (int i = 0; i < BenefitViewComboBox.Items.Count; i++)
				{
					BenefitView currentView = (BenefitView)BenefitViewComboBox.Items[i];
					if (BaseObject.Equals(PatientBenefits.Benefits.BenefitViews, currentView.Enum))
					{
						internalUpdate = true;
						try
						{
							BenefitViewComboBox.SelectedIndex = i;
							view = currentView;
						}
						finally
						{
							internalUpdate = false;
						}
						break;
					}
				}
			}

			// Lookup shows only actual benefits of the selected kind. With no kind selected it
			// compares against null, so each kind choice narrows the benefit search.
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(BENEFITS.siaActual, new ConstOperand(true)));
			criteria.Add(
				new Criterion(BENEFITS.sipBenefitViews, view == null ? (ILexem)new ConstOperand(null) :
                 new BaseObjectOperand(view.Enum)));
			this.BenefitLinkBox.HiddenFilter = criteria;

            var enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
		    // The MKB field is shown only for a selected kind other than the "BenefitViews" entry
		    // fetched with 2. It is hidden when no kind is selected.
		    if (view != null && !view.Enum.EqualsTo(enumHolder["BenefitViews", 2, null]))
		    {
		        this.MKBLabel.Visible = true;
		        this.MkbLinkBox.Visible = true;
		    }
		    else
		    {
                this.MKBLabel.Visible = false;
                this.MkbLinkBox.Visible = false;
		    }
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection retval = base.GetRequiredAttributes(context);
			// Loads the linked benefit's kind code with the record, so the kind comparisons have
			// it to work on.
			retval.Add(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode));
			return retval;
		}

		#endregion Overridden methods

		#region Event handlers

		private void BenefitViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (internalUpdate) return;

				// Picking the kind the linked benefit already has changes nothing. Any other kind
				// clears the benefit, marks the form dirty and refreshes, so the filter follows
				// the new kind. Errors go to ExceptionHandler rather than out of the event.
				if (((BenefitView)BenefitViewComboBox.SelectedItem).Enum.EqualsTo((BaseObject)
					PatientBenefits.GetAttribute(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitViews))))
				{
					return;
				}

				PatientBenefits.Benefits = null;
				SetDirty();
				RefreshData();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		#endregion Event handlers

		#region Disposing

		/// <summary>
		/// Освобождает все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// warning is not held in components, so it is disposed here separately.
			if (disposing && (warning != null))
			{
				warning.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Disposing

		#region Windows Form Designer generated code

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientBenefitsForm));
            this.label1 = new System.Windows.Forms.Label();
            this.BenefitLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BeginDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EndDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BenefitDocumentTextBox = new PriteTra.UI.DbcTextBox();
            this.BenefitDocumentNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.BenefitViewComboBox = new System.Windows.Forms.ComboBox();
            this.IsActiveCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MkbLinkBox = new PriteTra.UI.MKBLinkBox();
            this.MKBLabel = new System.Windows.Forms.Label();
            this.CreateTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.LpuInfLabel = new System.Windows.Forms.Label();
            this.LpuInfDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SostRLabel = new System.Windows.Forms.Label();
            this.SostRDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PacIDLabel = new System.Windows.Forms.Label();
            this.PacIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Льгота";
            // 
            // BenefitLinkBox
            // 
            this.BenefitLinkBox.EnteredText = "";
            this.BenefitLinkBox.Location = new System.Drawing.Point(201, 36);
            this.BenefitLinkBox.Name = "BenefitLinkBox";
            this.BenefitLinkBox.Size = new System.Drawing.Size(336, 20);
            this.BenefitLinkBox.TabIndex = 1;
            // 
            // BeginDateDTP
            // 
            this.BeginDateDTP.DataObject = null;
            this.BeginDateDTP.Editing = true;
            this.BeginDateDTP.EditTextInShortDateFromat = true;
            this.BeginDateDTP.Location = new System.Drawing.Point(201, 62);
            this.BeginDateDTP.Name = "BeginDateDTP";
            this.BeginDateDTP.ParentControl = null;
            this.BeginDateDTP.Size = new System.Drawing.Size(127, 20);
            this.BeginDateDTP.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Дата начала действия льготы";
            // 
            // EndDateDTP
            // 
            this.EndDateDTP.DataObject = null;
            this.EndDateDTP.Editing = true;
            this.EndDateDTP.EditTextInShortDateFromat = true;
            this.EndDateDTP.Location = new System.Drawing.Point(201, 88);
            this.EndDateDTP.Name = "EndDateDTP";
            this.EndDateDTP.ParentControl = null;
            this.EndDateDTP.Size = new System.Drawing.Size(127, 20);
            this.EndDateDTP.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Дата окончания действия льготы";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Документ на льготу";
            // 
            // BenefitDocumentTextBox
            // 
            this.BenefitDocumentTextBox.Location = new System.Drawing.Point(201, 113);
            this.BenefitDocumentTextBox.Name = "BenefitDocumentTextBox";
            this.BenefitDocumentTextBox.ParentControl = null;
            this.BenefitDocumentTextBox.Size = new System.Drawing.Size(336, 20);
            this.BenefitDocumentTextBox.TabIndex = 5;
            // 
            // BenefitDocumentNumberTextBox
            // 
            this.BenefitDocumentNumberTextBox.Location = new System.Drawing.Point(201, 139);
            this.BenefitDocumentNumberTextBox.Name = "BenefitDocumentNumberTextBox";
            this.BenefitDocumentNumberTextBox.ParentControl = null;
            this.BenefitDocumentNumberTextBox.Size = new System.Drawing.Size(141, 20);
            this.BenefitDocumentNumberTextBox.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Номер документа на льготу";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Вид льготы";
            // 
            // BenefitViewComboBox
            // 
            this.BenefitViewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BenefitViewComboBox.FormattingEnabled = true;
            this.BenefitViewComboBox.Location = new System.Drawing.Point(201, 9);
            this.BenefitViewComboBox.Name = "BenefitViewComboBox";
            this.BenefitViewComboBox.Size = new System.Drawing.Size(336, 21);
            this.BenefitViewComboBox.TabIndex = 0;
            this.BenefitViewComboBox.SelectedIndexChanged += new System.EventHandler(this.BenefitViewComboBox_SelectedIndexChanged);
            // 
            // IsActiveCheckBox
            // 
            this.IsActiveCheckBox.AutoSize = true;
            this.IsActiveCheckBox.ForceReadOnly = true;
            this.IsActiveCheckBox.Location = new System.Drawing.Point(366, 169);
            this.IsActiveCheckBox.Name = "IsActiveCheckBox";
            this.IsActiveCheckBox.ParentControl = null;
            this.IsActiveCheckBox.Size = new System.Drawing.Size(135, 17);
            this.IsActiveCheckBox.TabIndex = 8;
            this.IsActiveCheckBox.Text = "Действующая льгота";
            this.IsActiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(468, 62);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(69, 20);
            this.MkbLinkBox.TabIndex = 3;
            // 
            // MKBLabel
            // 
            this.MKBLabel.Location = new System.Drawing.Point(429, 61);
            this.MKBLabel.Name = "MKBLabel";
            this.MKBLabel.Size = new System.Drawing.Size(33, 20);
            this.MKBLabel.TabIndex = 6;
            this.MKBLabel.Text = "МКБ";
            this.MKBLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CreateTypeDbcComboBoxTbl
            // 
            this.CreateTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CreateTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CreateTypeDbcComboBoxTbl.Editing = false;
            this.CreateTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.CreateTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.CreateTypeDbcComboBoxTbl.Location = new System.Drawing.Point(201, 165);
            this.CreateTypeDbcComboBoxTbl.Name = "CreateTypeDbcComboBoxTbl";
            this.CreateTypeDbcComboBoxTbl.ParentControl = null;
            this.CreateTypeDbcComboBoxTbl.Size = new System.Drawing.Size(141, 21);
            this.CreateTypeDbcComboBoxTbl.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Создан";
            // 
            // LpuInfLabel
            // 
            this.LpuInfLabel.AutoSize = true;
            this.LpuInfLabel.Location = new System.Drawing.Point(7, 195);
            this.LpuInfLabel.Name = "LpuInfLabel";
            this.LpuInfLabel.Size = new System.Drawing.Size(53, 13);
            this.LpuInfLabel.TabIndex = 12;
            this.LpuInfLabel.Text = "Код МО";
            // 
            // LpuInfDbcTextBox
            // 
            this.LpuInfDbcTextBox.ForceReadOnly = true;
            this.LpuInfDbcTextBox.Location = new System.Drawing.Point(201, 192);
            this.LpuInfDbcTextBox.Name = "LpuInfDbcTextBox";
            this.LpuInfDbcTextBox.ParentControl = null;
            this.LpuInfDbcTextBox.Size = new System.Drawing.Size(141, 20);
            this.LpuInfDbcTextBox.TabIndex = 9;
            // 
            // SostRLabel
            // 
            this.SostRLabel.AutoSize = true;
            this.SostRLabel.Location = new System.Drawing.Point(7, 221);
            this.SostRLabel.Name = "SostRLabel";
            this.SostRLabel.Size = new System.Drawing.Size(128, 13);
            this.SostRLabel.TabIndex = 14;
            this.SostRLabel.Text = "Состояние регистрации";
            // 
            // SostRDbcComboBoxTbl
            // 
            this.SostRDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SostRDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SostRDbcComboBoxTbl.Editing = false;
            this.SostRDbcComboBoxTbl.ForceReadOnly = true;
            this.SostRDbcComboBoxTbl.FormattingEnabled = true;
            this.SostRDbcComboBoxTbl.Location = new System.Drawing.Point(201, 218);
            this.SostRDbcComboBoxTbl.Name = "SostRDbcComboBoxTbl";
            this.SostRDbcComboBoxTbl.ParentControl = null;
            this.SostRDbcComboBoxTbl.Size = new System.Drawing.Size(336, 21);
            this.SostRDbcComboBoxTbl.TabIndex = 11;
            // 
            // PacIDLabel
            // 
            this.PacIDLabel.AutoSize = true;
            this.PacIDLabel.Location = new System.Drawing.Point(366, 195);
            this.PacIDLabel.Name = "PacIDLabel";
            this.PacIDLabel.Size = new System.Drawing.Size(99, 13);
            this.PacIDLabel.TabIndex = 12;
            this.PacIDLabel.Text = "Номер в регистре";
            // 
            // PacIDDbcTextBox
            // 
            this.PacIDDbcTextBox.Location = new System.Drawing.Point(468, 192);
            this.PacIDDbcTextBox.Name = "PacIDDbcTextBox";
            this.PacIDDbcTextBox.ParentControl = null;
            this.PacIDDbcTextBox.Size = new System.Drawing.Size(69, 20);
            this.PacIDDbcTextBox.TabIndex = 10;
            // 
            // PatientBenefitsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SostRDbcComboBoxTbl);
            this.Controls.Add(this.CreateTypeDbcComboBoxTbl);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.MKBLabel);
            this.Controls.Add(this.IsActiveCheckBox);
            this.Controls.Add(this.BenefitViewComboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.PacIDDbcTextBox);
            this.Controls.Add(this.LpuInfDbcTextBox);
            this.Controls.Add(this.BenefitDocumentNumberTextBox);
            this.Controls.Add(this.SostRLabel);
            this.Controls.Add(this.LpuInfLabel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.BenefitDocumentTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EndDateDTP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BeginDateDTP);
            this.Controls.Add(this.BenefitLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PacIDLabel);
            this.MinimumSize = new System.Drawing.Size(547, 250);
            this.Name = "PatientBenefitsForm";
            this.Size = new System.Drawing.Size(547, 250);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion Windows Form Designer generated code

        private Label label1;
        private VCLibLinkBox BenefitLinkBox;
        private VCLibDateBox BeginDateDTP;
        private Label label2;
        private VCLibDateBox EndDateDTP;
        private Label label3;
        private Label label4;
        private DbcTextBox BenefitDocumentTextBox;
        private DbcTextBox BenefitDocumentNumberTextBox;
        private Label label5;
        private Label label6;
        /// <summary>
        /// This dropdown is not connected to a data path. Its selection is kept in step only by
        /// RefreshData and the SelectedIndexChanged handler.
        /// </summary>
        private ComboBox BenefitViewComboBox;
        private DbcCheckBox IsActiveCheckBox;
        private MKBLinkBox MkbLinkBox;
        private Label MKBLabel;
        private DbcComboBoxTbl CreateTypeDbcComboBoxTbl;
        private Label label7;
        private Label LpuInfLabel;
        private DbcTextBox LpuInfDbcTextBox;
        private Label SostRLabel;
        private DbcComboBoxTbl SostRDbcComboBoxTbl;
        private Label PacIDLabel;
        private DbcTextBox PacIDDbcTextBox;
	}
}
