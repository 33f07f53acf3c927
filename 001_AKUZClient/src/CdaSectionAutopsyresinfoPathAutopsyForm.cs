/*
 * Binds four multiline text boxes to the text fields of an autopsy-section object and manages one
 * optional child subsection through an add/open button and a delete button. CustomInitControls
 * gives each box its field path and connects it to the form. RefreshData reloads the data and then
 * relabels the add button. Both buttons share AddDelete_Click, which tells them apart by name and
 * ends every click by marking the form dirty and refreshing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Core;
using PriteTra.Core.Diagnostics;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Bindings;
using PriteTra.UI.Common;
using PriteTra.UI.Properties;
using PriteTra.UI.UniClasses;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionAutopsyresinfoPathAutopsyForm : AKUZDataForm
	{
		private IContainer components = null;
		private DbcTextBox DiagnosisComparisonDbcTextBox;
		private Label label2;
		private Label label1;
		private DbcTextBox MedCareDefectsdbcTextBox;
		private Label label3;
		private DbcTextBox DeathCausedbcTextBox;
		private PriteTra.UI.GlassButton DeletePATHANATDGN;
		private PriteTra.UI.GlassButton AddPATHANATDGN;
		private Label label5;
		private Label label4;
		private DbcTextBox ClinicPathanatEpicrisdbcTextBox;

        /// <summary>
        /// Casts DataObjectAtPath, so binding any other object type throws InvalidCastException on
        /// first use.
        /// </summary>
        private CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY CdaSectionAutopsyresinfoPathAutopsy
        {
            get { return (CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY)DataObjectAtPath; }
        }

		public CdaSectionAutopsyresinfoPathAutopsyForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Each box is given the property it edits before being connected to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            DiagnosisComparisonDbcTextBox.SetDataPath(CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.siaDiagnosisComparison);
            this.Connect(DiagnosisComparisonDbcTextBox);

            MedCareDefectsdbcTextBox.SetDataPath(CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.siaMedCareDefects);
            this.Connect(MedCareDefectsdbcTextBox);

            DeathCausedbcTextBox.SetDataPath(CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.siaDeathCause);
            this.Connect(DeathCausedbcTextBox);

            ClinicPathanatEpicrisdbcTextBox.SetDataPath(CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.siaClinicPathanatEpicris);
            this.Connect(ClinicPathanatEpicrisdbcTextBox);
        }

        public override void  RefreshData()
        {
            base.RefreshData();

            // Runs after the base refresh so the button label reflects the child state just
            // reloaded.
            ChangeAddButtonText();
        }

        private void AddDelete_Click(object sender, EventArgs e)
        {
            GlassButton butt = sender as GlassButton;
            if (butt != null) 
            {             
                // For "AddPATHANATDGN", Substring(3) drops "Add" and leaves "PATHANATDGN". Any
                // name containing "Add" takes the add branch.
                string but_name = butt.Name.Substring(3);
                if (butt.Name.Contains("Add"))
                {
                    // Edits happen on a clone, so the live object changes only through the merge
                    // below.
                    CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY path_autopsy = CdaSectionAutopsyresinfoPathAutopsy.Clone() as CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY;
                    if (but_name == "PATHANATDGN") 
                    {
                        CDA_PATHANATDGN_CHILD path_child = path_autopsy.CdaPathanatdgnChild;
                        if (path_child == null) 
                        {
                            // A clone without a child gets a new one, created in the clone's
                            // Apartment and attached before the child form opens.
                            path_child = CDA_PATHANATDGN_CHILD.GetInstance(true, path_autopsy.Apartment);
                            path_autopsy.CdaPathanatdgnChild = path_child;
                        }
                        // When Run returns null, the clone is discarded and the live object is
                        // left unchanged.
                        path_child = OpenFormProcess.Run(path_child, true, null, this, null) as CDA_PATHANATDGN_CHILD;
                        if (path_child != null)
                        {
                            // MergeOverwriteMode.Overwrite is passed, so the subsection's edited values
                            // replace the ones on the live object.
                            CdaSectionAutopsyresinfoPathAutopsy.MergeFrom(path_autopsy, MergeOverwriteMode.Overwrite, null);
                        }  
                    }
                }
                else 
                {
                    // For "DeletePATHANATDGN", Substring(6) drops "Delete" and leaves
                    // "PATHANATDGN".
                    but_name = butt.Name.Substring(6);
                    if (but_name == "PATHANATDGN")
                    {
                        if (CdaSectionAutopsyresinfoPathAutopsy.CdaPathanatdgnChild != null)
                        { 
                            // The prompt shows the child's description, and only OK clears the
                            // child.
                            if(MessageBox.Show("Удалить " + CdaSectionAutopsyresinfoPathAutopsy.CdaPathanatdgnChild.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                CdaSectionAutopsyresinfoPathAutopsy.CdaPathanatdgnChild = null;
                            }                                
                        }
                    }
                }
            }
            // Runs on every click, even when the child form returned null or the deletion was
            // cancelled.
            SetDirty();
            RefreshData();
        }

        private void ChangeAddButtonText()
        {
            foreach (Control item in Controls) 
            {
                // Only AddPATHANATDGN matches, because "DeletePATHANATDGN".Substring(3) gives
                // "etePATHANATDGN".
                if (item.GetType() == typeof(GlassButton) && item.Name.Substring(3) == "PATHANATDGN")
                {
                    if (CdaSectionAutopsyresinfoPathAutopsy.CdaPathanatdgnChild == null)
                    {
                        // With no child the label reads "Добавить"; once a child exists it reads
                        // "Открыть".
                        AddPATHANATDGN.Text = "Добавить";
                    }
                    else
                    {
                        AddPATHANATDGN.Text = "Открыть";
                    }
                }
            }
        }

		/// <summary>
		/// Disposes the designer container only on explicit disposal, then lets the base class
		/// release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

        /// <summary>
        /// Stacks the four text boxes under their labels with both PATHANATDGN buttons at the
        /// bottom, and wires both buttons to AddDelete_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.DiagnosisComparisonDbcTextBox = new DbcTextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.MedCareDefectsdbcTextBox = new DbcTextBox();
            this.label3 = new Label();
            this.DeathCausedbcTextBox = new DbcTextBox();
            this.DeletePATHANATDGN = new PriteTra.UI.GlassButton();
            this.AddPATHANATDGN = new PriteTra.UI.GlassButton();
            this.label5 = new Label();
            this.label4 = new Label();
            this.ClinicPathanatEpicrisdbcTextBox = new DbcTextBox();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.presetProvider).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisComparisonDbcTextBox
            // 
            this.DiagnosisComparisonDbcTextBox.Location = new System.Drawing.Point(9, 25);
            this.DiagnosisComparisonDbcTextBox.Multiline = true;
            this.DiagnosisComparisonDbcTextBox.Name = "DiagnosisComparisonDbcTextBox";
            this.DiagnosisComparisonDbcTextBox.ScrollBars = ScrollBars.Vertical;
            this.DiagnosisComparisonDbcTextBox.Size = new System.Drawing.Size(494, 43);
            this.DiagnosisComparisonDbcTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(497, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Сопоставление заключительного клинического диагноза и патолого-анатомического диагноза:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Дефекты оказания медицинской помощи:";
            // 
            // MedCareDefectsdbcTextBox
            // 
            this.MedCareDefectsdbcTextBox.Location = new System.Drawing.Point(9, 89);
            this.MedCareDefectsdbcTextBox.Multiline = true;
            this.MedCareDefectsdbcTextBox.Name = "MedCareDefectsdbcTextBox";
            this.MedCareDefectsdbcTextBox.ScrollBars = ScrollBars.Vertical;
            this.MedCareDefectsdbcTextBox.Size = new System.Drawing.Size(494, 43);
            this.MedCareDefectsdbcTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Причина смерти:";
            // 
            // DeathCausedbcTextBox
            // 
            this.DeathCausedbcTextBox.Location = new System.Drawing.Point(9, 153);
            this.DeathCausedbcTextBox.Multiline = true;
            this.DeathCausedbcTextBox.Name = "DeathCausedbcTextBox";
            this.DeathCausedbcTextBox.ScrollBars = ScrollBars.Vertical;
            this.DeathCausedbcTextBox.Size = new System.Drawing.Size(494, 43);
            this.DeathCausedbcTextBox.TabIndex = 5;
            // 
            // DeletePATHANATDGN
            // 
            this.DeletePATHANATDGN.BackColor = System.Drawing.Color.White;
            this.DeletePATHANATDGN.CornerRadius = 1;
            this.DeletePATHANATDGN.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePATHANATDGN.Location = new System.Drawing.Point(473, 321);
            this.DeletePATHANATDGN.Name = "DeletePATHANATDGN";
            this.DeletePATHANATDGN.Size = new System.Drawing.Size(30, 23);
            this.DeletePATHANATDGN.TabIndex = 8;
            this.DeletePATHANATDGN.Click += AddDelete_Click;
            // 
            // AddPATHANATDGN
            // 
            this.AddPATHANATDGN.BackColor = System.Drawing.Color.White;
            this.AddPATHANATDGN.CornerRadius = 1;
            this.AddPATHANATDGN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddPATHANATDGN.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.AddPATHANATDGN.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.AddPATHANATDGN.Location = new System.Drawing.Point(392, 321);
            this.AddPATHANATDGN.Name = "AddPATHANATDGN";
            this.AddPATHANATDGN.Size = new System.Drawing.Size(75, 23);
            this.AddPATHANATDGN.TabIndex = 7;
            this.AddPATHANATDGN.Tag = "";
            this.AddPATHANATDGN.Text = "Добавить";
            this.AddPATHANATDGN.Click += AddDelete_Click;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(6, 325);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(231, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "СЕКЦИЯ: Патолого-анатомический диагноз";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(279, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "СЕКЦИЯ: Клинико-патолого-анатомический эпикриз:";
            // 
            // ClinicPathanatEpicrisdbcTextBox
            // 
            this.ClinicPathanatEpicrisdbcTextBox.Location = new System.Drawing.Point(9, 220);
            this.ClinicPathanatEpicrisdbcTextBox.Multiline = true;
            this.ClinicPathanatEpicrisdbcTextBox.Name = "ClinicPathanatEpicrisdbcTextBox";
            this.ClinicPathanatEpicrisdbcTextBox.ScrollBars = ScrollBars.Vertical;
            this.ClinicPathanatEpicrisdbcTextBox.Size = new System.Drawing.Size(494, 94);
            this.ClinicPathanatEpicrisdbcTextBox.TabIndex = 5;
            // 
            // CdaSectionAutopsyresinfoPathAutopsyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DeletePATHANATDGN);
            this.Controls.Add(this.AddPATHANATDGN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ClinicPathanatEpicrisdbcTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DeathCausedbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MedCareDefectsdbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DiagnosisComparisonDbcTextBox);
            this.Controls.Add(this.label2);
            this.Name = "CdaSectionAutopsyresinfoPathAutopsyForm";
            this.Size = new System.Drawing.Size(512, 351);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(512, 265);
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.presetProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
