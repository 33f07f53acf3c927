/*
 * Shows the list of the patient's stays in hospital departments for a discharge-summary object of
 * type CDA_EPICRISIS_NEWBORN_DEPARTMENTS. On its first RefreshData it checks which owner form
 * hosts it and picks the matching Context string and ValidationContext before the base refresh
 * runs. If the owner is neither of the two checked form types, the existing Context and validation
 * context are left in place.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма с данными о пребывании пациента в ОЗ и этапах МП для формы выписки.
    /// </summary>
    public class CdaEpicrisisNewbornDepartmentsForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 VimisPatientStayingHospitalisationsDbcListView2;
        private System.Windows.Forms.Label VimisPatientStayingHospitalisationsLabel;
        
        private CDA_EPICRISIS_NEWBORN_DEPARTMENTS CdaEpicrisisNewbornDepartments
        {
            get { return (CDA_EPICRISIS_NEWBORN_DEPARTMENTS)DataObjectAtPath; }
        }

        /// <summary>
        /// Cleared on the first RefreshData, so the owner check runs once and later refreshes only
        /// call the base refresh.
        /// </summary>
        private bool firstRefresh = true;

        public CdaEpicrisisNewbornDepartmentsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            VimisPatientStayingHospitalisationsDbcListView2.SetDataPath(new Path(CDA_EPICRISIS_NEWBORN_DEPARTMENTS.sicVimisPatientStayingHospitalisations));
            // Copies the form's Context string as it is at this moment; a Context assigned later
            // in RefreshData is not passed on to the list view by this line.
            VimisPatientStayingHospitalisationsDbcListView2.FormContext = Context;
            Connect(VimisPatientStayingHospitalisationsDbcListView2);
        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;

                // The two type checks are independent; when the owner matches the second type too,
                // its context and validator, set later, win.
                if (Owner is CdaHospitalDischargeEpicrisisRenmezoForm)
                {
                    Context = "CdaHospitalDischargeEpicrisisRenmezoFormContext";
                    ValidationContext = new CdaHospitalDischargeEpicrisisRenmezoContext();
                }
                if (Owner is CdaMatherinityHospDischargeEpicrisisRenmezoForm)
                {
                    Context = "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext";
                    ValidationContext = new CdaMatherinityHospDischargeEpicrisisRenmezoContext();
                }
            }
            
            // Runs after the context is chosen, so the first load is already validated under the
            // selected rules.
            base.RefreshData();
        }

        protected override void Dispose( bool disposing )
        {
          if ( disposing && components != null )
            components.Dispose(  );
          base.Dispose(  disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimisSectionEpicrisisDepartmentsForm));
            this.VimisPatientStayingHospitalisationsLabel = new System.Windows.Forms.Label();
            this.VimisPatientStayingHospitalisationsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisPatientStayingHospitalisationsLabel
            // 
            this.VimisPatientStayingHospitalisationsLabel.AutoSize = true;
            this.VimisPatientStayingHospitalisationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisPatientStayingHospitalisationsLabel.Location = new System.Drawing.Point(117, 13);
            this.VimisPatientStayingHospitalisationsLabel.Name = "VimisPatientStayingHospitalisationsLabel";
            this.VimisPatientStayingHospitalisationsLabel.Size = new System.Drawing.Size(262, 13);
            this.VimisPatientStayingHospitalisationsLabel.TabIndex = 4;
            this.VimisPatientStayingHospitalisationsLabel.Text = "Данные о пребывании пациента в отделениях МО";
            // 
            // VimisPatientStayingHospitalisationsDbcListView2
            // 
            this.VimisPatientStayingHospitalisationsDbcListView2.ForceReadOnly = false;
            this.VimisPatientStayingHospitalisationsDbcListView2.FullRowSelect = true;
            this.VimisPatientStayingHospitalisationsDbcListView2.GridLines = true;
            this.VimisPatientStayingHospitalisationsDbcListView2.HideSelection = false;
            this.VimisPatientStayingHospitalisationsDbcListView2.Location = new System.Drawing.Point(6, 35);
            this.VimisPatientStayingHospitalisationsDbcListView2.Name = "VimisPatientStayingHospitalisationsDbcListView2";
            this.VimisPatientStayingHospitalisationsDbcListView2.SelectedObject = null;
            this.VimisPatientStayingHospitalisationsDbcListView2.ShowItemToolTips = true;
            this.VimisPatientStayingHospitalisationsDbcListView2.Size = new System.Drawing.Size(481, 172);
            this.VimisPatientStayingHospitalisationsDbcListView2.StyleType = null;
            this.VimisPatientStayingHospitalisationsDbcListView2.TabIndex = 5;
            this.VimisPatientStayingHospitalisationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.VimisPatientStayingHospitalisationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.VimisPatientStayingHospitalisationsDbcListView2.CanOpenObjects = true;
            // 
            // CdaEpicrisisNewbornDepartmentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.VimisPatientStayingHospitalisationsLabel);
            this.Controls.Add(this.VimisPatientStayingHospitalisationsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 210);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "VimisSectionEpicrisisDepartmentsForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
