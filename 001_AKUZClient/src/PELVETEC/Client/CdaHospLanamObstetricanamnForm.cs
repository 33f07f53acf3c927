/*
 * Edits an obstetric-history record: counts of previous pregnancies and births in numeric-only
 * text boxes, a flag for past gynaecological disease, an infertility period duration with a linked
 * unit, and a list of previous pregnancies showing outcome and year. CustomInitControls binds each
 * control to a field of the record. Double-clicking a pregnancy row edits a clone of it in a
 * separate form and merges any returned entity back before marking the form dirty and refreshing
 * it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaHospLanamObstetricanamnForm : PELVETECDataForm
	{
		private IContainer components;
		protected VCLibListView HospLanamObstetricanamnsDbcListView;
		private ColumnHeader columnHeader6;
        private Label label2;
        private Label label1;
        /// <summary>
        /// This link box sits under the unit-of-measurement label, beside the infertility duration
        /// box.
        /// </summary>
        private VCLibLinkBox EhrRusS0JLHGTLBJRaldaViaLinkBox;
        private DbcCheckBox IsPrevGynecologicalDisExsistsDbcCheckBox;
        private Label label6;
        private DbcTextBox PreviousPregnanciesNumberDbcTextBox;
        private DbcTextBox BirthsNumberDbcTextBox;
        private Label label3;
        private DbcTextBox InfertilityPeriodDurationDbcTextBox;
        private Label label4;
        private ColumnHeader columnHeader1;

		#region Propersties

		private CDA_HOSP_LANAM_OBSTETRICANAMN CdaHospLanamObstetricanamn
		{
			get { return (CDA_HOSP_LANAM_OBSTETRICANAMN)DataObjectAtPath; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Инициализирует новый экземпляр класса
		/// </summary>
		public CdaHospLanamObstetricanamnForm()
		{
			// Builds the controls and fixes the form at 542x272 by setting equal minimum and
			// maximum sizes. The fields must be created here before CustomInitControls
			// dereferences them.
			InitializeComponent();
		}

		#endregion Constructors

		#region Init

		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		protected override void CustomInitControls()
		{
            EhrRusS0JLHGTLBJRaldaViaLinkBox.SetDataPath(CDA_HOSP_LANAM_OBSTETRICANAMN.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJRaldaViaLinkBox);

            // The two count boxes are created with OnlyNumber set, but the infertility duration
            // box below is not.
            PreviousPregnanciesNumberDbcTextBox.SetDataPath(CDA_HOSP_LANAM_OBSTETRICANAMN.siaPreviousPregnanciesNumber);
            Connect(PreviousPregnanciesNumberDbcTextBox);

            BirthsNumberDbcTextBox.SetDataPath(CDA_HOSP_LANAM_OBSTETRICANAMN.siaBirthsNumber);
            Connect(BirthsNumberDbcTextBox);

            IsPrevGynecologicalDisExsistsDbcCheckBox.SetDataPath(CDA_HOSP_LANAM_OBSTETRICANAMN.siaIsPrevGynecologicalDisExsists);
            Connect(IsPrevGynecologicalDisExsistsDbcCheckBox);

            InfertilityPeriodDurationDbcTextBox.SetDataPath(CDA_HOSP_LANAM_OBSTETRICANAMN.siaInfertilityPeriodDuration);
            Connect(InfertilityPeriodDurationDbcTextBox);

			// These two attribute paths match the list's two column headers: the outcome name
			// reached through each entry's reference, then the entry's previous pregnancy end date
			// under the year header.
			HospLanamObstetricanamnsDbcListView.SetDataPath(CDA_HOSP_LANAM_OBSTETRICANAMN.sicHospLanamObstetricanamns); 
			((DbcListView)HospLanamObstetricanamnsDbcListView).Attributes =
                  new PathsList { new Path(new ILexem[] { HOSP_LANAM_OBSTETRICANAMN.sipEhrRusHvp675, EHR.Entities.EHR_RUS_HVP675.siaNameEHR }), HOSP_LANAM_OBSTETRICANAMN.siaPreviousPregnancyEndDate };
			Connect(HospLanamObstetricanamnsDbcListView);
		}

		#endregion

		#region Events
        private void HospLanamObstetricanamnsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            HOSP_LANAM_OBSTETRICANAMN selectedEntity = ((DbcListView)HospLanamObstetricanamnsDbcListView).SelectedObject as HOSP_LANAM_OBSTETRICANAMN;
            if (selectedEntity == null) return;
            HOSP_LANAM_OBSTETRICANAMN entity = selectedEntity.Clone() as HOSP_LANAM_OBSTETRICANAMN;
            // OpenFormProcess works on the clone, so the row changes only if a non-null entity
            // comes back. Otherwise the handler ends without merging or setting the form dirty.
            entity = OpenFormProcess.Run(entity, true, null, this) as HOSP_LANAM_OBSTETRICANAMN;
            if (entity != null)
            {
                selectedEntity.MergeFrom(entity, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }
		#endregion

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.HospLanamObstetricanamnsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsPrevGynecologicalDisExsistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PreviousPregnanciesNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthsNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.InfertilityPeriodDurationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // HospLanamObstetricanamnsDbcListView
            // 
            this.HospLanamObstetricanamnsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamObstetricanamnsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.HospLanamObstetricanamnsDbcListView.FullRowSelect = true;
            this.HospLanamObstetricanamnsDbcListView.GridLines = true;
            this.HospLanamObstetricanamnsDbcListView.HideSelection = false;
            this.HospLanamObstetricanamnsDbcListView.Location = new System.Drawing.Point(3, 171);
            this.HospLanamObstetricanamnsDbcListView.MultiSelect = false;
            this.HospLanamObstetricanamnsDbcListView.Name = "HospLanamObstetricanamnsDbcListView";
            this.HospLanamObstetricanamnsDbcListView.SelectedObject = null;
            this.HospLanamObstetricanamnsDbcListView.Size = new System.Drawing.Size(536, 97);
            this.HospLanamObstetricanamnsDbcListView.StyleType = null;
            this.HospLanamObstetricanamnsDbcListView.TabIndex = 10;
            this.HospLanamObstetricanamnsDbcListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamObstetricanamnsDbcListView.View = System.Windows.Forms.View.Details;
            this.HospLanamObstetricanamnsDbcListView.ViewFilter = null;
            this.HospLanamObstetricanamnsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamObstetricanamnsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Исход";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Год";
            this.columnHeader1.Width = 200;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Предыдущие беременности:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(427, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Единица измерения:";
            // 
            // EhrRusS0JLHGTLBJRaldaViaLinkBox
            // 
            this.EhrRusS0JLHGTLBJRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJRaldaViaLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJRaldaViaLinkBox.Location = new System.Drawing.Point(430, 129);
            this.EhrRusS0JLHGTLBJRaldaViaLinkBox.Name = "EhrRusS0JLHGTLBJRaldaViaLinkBox";
            this.EhrRusS0JLHGTLBJRaldaViaLinkBox.Size = new System.Drawing.Size(109, 20);
            this.EhrRusS0JLHGTLBJRaldaViaLinkBox.TabIndex = 8;
            // 
            // IsPrevGynecologicalDisExsistsDbcCheckBox
            // 
            this.IsPrevGynecologicalDisExsistsDbcCheckBox.AutoSize = true;
            this.IsPrevGynecologicalDisExsistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPrevGynecologicalDisExsistsDbcCheckBox.Location = new System.Drawing.Point(3, 90);
            this.IsPrevGynecologicalDisExsistsDbcCheckBox.Name = "IsPrevGynecologicalDisExsistsDbcCheckBox";
            this.IsPrevGynecologicalDisExsistsDbcCheckBox.Size = new System.Drawing.Size(342, 17);
            this.IsPrevGynecologicalDisExsistsDbcCheckBox.TabIndex = 4;
            this.IsPrevGynecologicalDisExsistsDbcCheckBox.Text = "Наличие перенесенных ранее заболеваний гинекологических";
            this.IsPrevGynecologicalDisExsistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(217, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Количество предыдущих беременностей:";
            // 
            // PreviousPregnanciesNumberDbcTextBox
            // 
            this.PreviousPregnanciesNumberDbcTextBox.Location = new System.Drawing.Point(3, 22);
            this.PreviousPregnanciesNumberDbcTextBox.Name = "PreviousPregnanciesNumberDbcTextBox";
            this.PreviousPregnanciesNumberDbcTextBox.OnlyNumber = true;
            this.PreviousPregnanciesNumberDbcTextBox.Size = new System.Drawing.Size(536, 20);
            this.PreviousPregnanciesNumberDbcTextBox.TabIndex = 1;
            // 
            // BirthsNumberDbcTextBox
            // 
            this.BirthsNumberDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.BirthsNumberDbcTextBox.Name = "BirthsNumberDbcTextBox";
            this.BirthsNumberDbcTextBox.OnlyNumber = true;
            this.BirthsNumberDbcTextBox.Size = new System.Drawing.Size(536, 20);
            this.BirthsNumberDbcTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Количество предыдущих родов:";
            // 
            // InfertilityPeriodDurationDbcTextBox
            // 
            this.InfertilityPeriodDurationDbcTextBox.Location = new System.Drawing.Point(3, 129);
            this.InfertilityPeriodDurationDbcTextBox.Name = "InfertilityPeriodDurationDbcTextBox";
            this.InfertilityPeriodDurationDbcTextBox.Size = new System.Drawing.Size(421, 20);
            this.InfertilityPeriodDurationDbcTextBox.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Длительность периода бесплодия:";
            // 
            // CdaHospLanamObstetricanamnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.InfertilityPeriodDurationDbcTextBox);
            this.Controls.Add(this.BirthsNumberDbcTextBox);
            this.Controls.Add(this.PreviousPregnanciesNumberDbcTextBox);
            this.Controls.Add(this.IsPrevGynecologicalDisExsistsDbcCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusS0JLHGTLBJRaldaViaLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HospLanamObstetricanamnsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 272);
            this.MinimumSize = new System.Drawing.Size(542, 272);
            this.Name = "CdaHospLanamObstetricanamnForm";
            this.Size = new System.Drawing.Size(542, 272);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
