/*
 * A WinForms data form for editing one destination component, which is either a medicament (MNN,
 * trade name, dose and dose view) or a procedure (a medical service and its full name).
 * CustomInitControls binds each control to an attribute path of the component. RefreshData enables
 * only the panel that matches the component type. GetRequiredAttributes lists the attributes the
 * form's own code reads. The two OnSelecting handlers narrow the MNN and trade-name lookups by
 * whatever the other field currently holds.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PHARM.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class DestinationComponentCorrectForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox MedicamentRusLinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Medicamentpanel;
        private System.Windows.Forms.Panel Procedurepanel;
        private PriteTra.UI.VCLibLinkBox ProcedureLinkBox;
        private PriteTra.UI.DbcTextBox FullNameTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox TRNLinkBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.AKUZNumBox DoseAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox DoseViewVCLibLinkBox;

        public DestinationComponentCorrectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Explicit cast of the bound object: a null object gives null, and an object of any other
        /// type throws InvalidCastException.
        /// </summary>
        private DESTINATION_COMPONENTS DestinationComponentCorrect
        {
            get { return (DESTINATION_COMPONENTS)this.DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            MedicamentRusLinkBox.SetDataPath(new Path(DESTINATION_COMPONENTS.sipCMnn));
            this.Connect(MedicamentRusLinkBox);
            TRNLinkBox.SetDataPath(new Path(DESTINATION_COMPONENTS.sipCTrn));
            this.Connect(TRNLinkBox);
            DoseAKUZNumBox.SetDataPath(new Path(DESTINATION_COMPONENTS.siaDosa));
            this.Connect(DoseAKUZNumBox);
            DoseViewVCLibLinkBox.SetDataPath(new Path(DESTINATION_COMPONENTS.sipDoseView));
            this.Connect(DoseViewVCLibLinkBox);
            ProcedureLinkBox.SetDataPath(new Path(DESTINATION_COMPONENTS.sipProcedurer));
            // The procedure lookup always carries this hidden criterion on the service's performer
            // LPU, set once here.
            ProcedureLinkBox.HiddenFilter = new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand());
            this.Connect(ProcedureLinkBox);
            FullNameTextBox.SetDataPath(new Path(MEDICAL_SERVICE.siaNameFull));
            // Connected to the procedure box rather than to the form, and given a MEDICAL_SERVICE
            // path, so it shows the full name of the chosen service, not an attribute of the
            // component.
            ProcedureLinkBox.Connect(FullNameTextBox);
            
        }

        public override void RefreshData()
        {
            // Both sides are cast to int, so any type value other than Medicament enables the
            // procedure panel. A null attribute makes the unboxing cast throw. The panels are
            // switched before base.RefreshData runs.
            if ((int)DestinationComponentCorrect.GetAttribute(DESTINATION_COMPONENTS.sichComponentType) == (int)DESTINATION_COMPONENTS.COMPONENT_TYPE.Medicament)
            {
                Medicamentpanel.Enabled = true;
                Procedurepanel.Enabled = false;
            }
            else
            {
                Medicamentpanel.Enabled = false;
                Procedurepanel.Enabled = true;
            }
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection ret = base.GetRequiredAttributes(context);
            // The component type, the MNN and the trade name's MNN are read directly by
            // RefreshData and MedicamentRusLinkBox_OnSelecting.
            ret.Add(DESTINATION_COMPONENTS.sichComponentType);
            ret.Add(DESTINATION_COMPONENTS.sipCMnn);
            ret.Add(new Path(DESTINATION_COMPONENTS.sipCTrn, C_TRN.sipCMnn));
            return ret;
        }

        /// <summary>
        /// Runs as the MNN lookup opens. If the chosen trade name has an MNN, only that MNN
        /// (matched by ID) can be picked. Otherwise the filter is cleared and every MNN is offered.
        /// </summary>
        private void MedicamentRusLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (DestinationComponentCorrect.CTrn != null && DestinationComponentCorrect.CTrn.CMnn != null)
            {
                MedicamentRusLinkBox.HiddenFilter = new Criterion(new Path(C_MNN.siaCMnnID), new ConstOperand(DestinationComponentCorrect.CTrn.CMnn.CMnnID.Value));
            }
            else
            {
                MedicamentRusLinkBox.HiddenFilter = null;
            }
        }

        /// <summary>
        /// The reverse restriction: when an MNN is set, only trade names whose MNN is that object
        /// are offered, and with no MNN the filter is removed.
        /// </summary>
        private void TRNLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (DestinationComponentCorrect.CMnn != null)
            {
                TRNLinkBox.HiddenFilter = new Criterion(new Path(C_TRN.sipCMnn), new BaseObjectOperand(DestinationComponentCorrect.CMnn));
            }
            else
            {
                TRNLinkBox.HiddenFilter = null;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and disposal comes from Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.MedicamentRusLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Medicamentpanel = new System.Windows.Forms.Panel();
            this.DoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DoseViewVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TRNLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Procedurepanel = new System.Windows.Forms.Panel();
            this.ProcedureLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FullNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.Medicamentpanel.SuspendLayout();
            this.Procedurepanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MedicamentRusLinkBox
            // 
            this.MedicamentRusLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicamentRusLinkBox.EnteredText = "";
            this.MedicamentRusLinkBox.Location = new System.Drawing.Point(151, 7);
            this.MedicamentRusLinkBox.Name = "MedicamentRusLinkBox";
            this.MedicamentRusLinkBox.Size = new System.Drawing.Size(310, 20);
            this.MedicamentRusLinkBox.TabIndex = 2;
            this.MedicamentRusLinkBox.OnSelecting += new System.EventHandler(this.MedicamentRusLinkBox_OnSelecting);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "МНН";
            // 
            // Medicamentpanel
            // 
            this.Medicamentpanel.Controls.Add(this.DoseAKUZNumBox);
            this.Medicamentpanel.Controls.Add(this.DoseViewVCLibLinkBox);
            this.Medicamentpanel.Controls.Add(this.TRNLinkBox);
            this.Medicamentpanel.Controls.Add(this.label5);
            this.Medicamentpanel.Controls.Add(this.label4);
            this.Medicamentpanel.Controls.Add(this.label3);
            this.Medicamentpanel.Controls.Add(this.MedicamentRusLinkBox);
            this.Medicamentpanel.Location = new System.Drawing.Point(4, 3);
            this.Medicamentpanel.Name = "Medicamentpanel";
            this.Medicamentpanel.Size = new System.Drawing.Size(467, 83);
            this.Medicamentpanel.TabIndex = 0;
            // 
            // DoseAKUZNumBox
            // 
            this.DoseAKUZNumBox.Editing = false;
            this.DoseAKUZNumBox.Location = new System.Drawing.Point(151, 59);
            this.DoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoseAKUZNumBox.Name = "DoseAKUZNumBox";
            this.DoseAKUZNumBox.Size = new System.Drawing.Size(70, 20);
            this.DoseAKUZNumBox.TabIndex = 4;
            // 
            // DoseViewVCLibLinkBox
            // 
            this.DoseViewVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DoseViewVCLibLinkBox.EnteredText = "";
            this.DoseViewVCLibLinkBox.Location = new System.Drawing.Point(227, 59);
            this.DoseViewVCLibLinkBox.Name = "DoseViewVCLibLinkBox";
            this.DoseViewVCLibLinkBox.Size = new System.Drawing.Size(234, 20);
            this.DoseViewVCLibLinkBox.TabIndex = 5;
            // 
            // TRNLinkBox
            // 
            this.TRNLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TRNLinkBox.EnteredText = "";
            this.TRNLinkBox.Location = new System.Drawing.Point(151, 33);
            this.TRNLinkBox.Name = "TRNLinkBox";
            this.TRNLinkBox.Size = new System.Drawing.Size(310, 20);
            this.TRNLinkBox.TabIndex = 3;
            this.TRNLinkBox.OnSelecting += new System.EventHandler(this.TRNLinkBox_OnSelecting);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "ТРН";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(5, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 102;
            this.label4.Text = "Дозировка";
            // 
            // Procedurepanel
            // 
            this.Procedurepanel.Controls.Add(this.ProcedureLinkBox);
            this.Procedurepanel.Controls.Add(this.FullNameTextBox);
            this.Procedurepanel.Controls.Add(this.label1);
            this.Procedurepanel.Controls.Add(this.label2);
            this.Procedurepanel.Location = new System.Drawing.Point(4, 92);
            this.Procedurepanel.Name = "Procedurepanel";
            this.Procedurepanel.Size = new System.Drawing.Size(467, 86);
            this.Procedurepanel.TabIndex = 1;
            // 
            // ProcedureLinkBox
            // 
            this.ProcedureLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProcedureLinkBox.EnteredText = "";
            this.ProcedureLinkBox.Location = new System.Drawing.Point(151, 7);
            this.ProcedureLinkBox.Name = "ProcedureLinkBox";
            this.ProcedureLinkBox.Size = new System.Drawing.Size(310, 20);
            this.ProcedureLinkBox.TabIndex = 0;
            // 
            // FullNameTextBox
            // 
            this.FullNameTextBox.ForceReadOnly = true;
            this.FullNameTextBox.Location = new System.Drawing.Point(151, 33);
            this.FullNameTextBox.Multiline = true;
            this.FullNameTextBox.Name = "FullNameTextBox";
            this.FullNameTextBox.Size = new System.Drawing.Size(310, 50);
            this.FullNameTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Полное наименование";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 99;
            this.label2.Text = "Наименование";
            // 
            // DestinationComponentCorrectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Medicamentpanel);
            this.Controls.Add(this.Procedurepanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(475, 183);
            this.MinimumSize = new System.Drawing.Size(475, 183);
            this.Name = "DestinationComponentCorrectForm";
            this.Size = new System.Drawing.Size(475, 183);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.Medicamentpanel.ResumeLayout(false);
            this.Medicamentpanel.PerformLayout();
            this.Procedurepanel.ResumeLayout(false);
            this.Procedurepanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
