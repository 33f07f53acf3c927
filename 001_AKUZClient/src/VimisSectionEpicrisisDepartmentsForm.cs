/*
 * A data form lists the hospital-stay records held by a VIMIS_SECTION_EPICRISIS_DEPARTMENTS
 * object, using a list view bound through a data path. On its first refresh it sets its context
 * and validation context from the type of its owner form, then calls the base refresh.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Entity;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Security;
using PriteTra.UI.Workspace;
using PriteTra.UI.Binding;
using PriteTra.UI.Navigation;
using PriteTra.UI.Dictionary;

using AKUZ.Entities;
namespace AKUZ.Client
{
	public class VimisSectionEpicrisisDepartmentsForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 VimisPatientStayingHospitalisationsDbcListView2;
		private System.Windows.Forms.Label VimisPatientStayingHospitalisationsLabel;
        private VIMIS_SECTION_EPICRISIS_DEPARTMENTS VimisSectionEpicrisisDepartments { get { return (VIMIS_SECTION_EPICRISIS_DEPARTMENTS) DataObjectAtPath; } }
        /// <summary>
        /// Limits the owner check in RefreshData to the first call.
        /// </summary>
        private bool firstRefresh = true;
		public VimisSectionEpicrisisDepartmentsForm()
		{
			this.InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            // Binds the list to the hospitalisations member of the data object.
            VimisPatientStayingHospitalisationsDbcListView2.SetDataPath(new Path(VIMIS_SECTION_EPICRISIS_DEPARTMENTS.sicVimisPatientStayingHospitalisations));
            VimisPatientStayingHospitalisationsDbcListView2.FormContext = this.Context;
            this.Connect(VimisPatientStayingHospitalisationsDbcListView2);
        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
                // These are two separate checks, not else-if. An owner matching neither leaves
                // Context unchanged, and an owner matching both gets the second context.
                if (this.Owner is CdaHospitalDischargeEpicrisisRenmezoForm)
                {
                    this.Context = "CdaHospitalDischargeEpicrisisRenmezoFormContext";
                    this.ValidationContext = new CdaHospitalDischargeEpicrisisRenmezoContext();
                }
                if (this.Owner is CdaMatherinityHospDischargeEpicrisisRenmezoForm)
                {
                    this.Context = "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext";
                    this.ValidationContext = new CdaMatherinityHospDischargeEpicrisisRenmezoContext();
                }
            }
            // Runs on every call, after the context is chosen on the first.
            base.RefreshData();
        }
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The form's size is fixed at 490x210, since the minimum and maximum sizes are equal.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.VimisSectionEpicrisisDepartmentsForm));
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
			// VimisSectionEpicrisisDepartmentsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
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
    }
}
