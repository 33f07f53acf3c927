/*
 * Shows three single-line text boxes, for profession, speciality and post, each bound to an
 * attribute of the CDA_MSE_REFERRAL_WORK_CURRENTJOB object the form displays. The constructor
 * builds the labels and boxes through InitializeComponent. CustomInitControls, an override of the
 * base form's hook, then gives each box its attribute path and registers it with Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Common;
using AKUZ.Entities;


using PriteTra.Common;
using PriteTra.DAL;
using PriteTra.UI;
using PriteTra.UI.Lookup;
using PriteTra.UI.Navigator;
using PriteTra.UI.FormViewer;
using PriteTra.Expression;
using PriteTra.PriteTraFormEditor;
using VCLib.Common;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{	
	public class CdaMseReferralWorkCurrentjobForm : AKUZ.Client.AKUZDataForm
	{

		///<summary>
		/// Обязательная переменная конструктора.
		///</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Typed view of DataObjectAtPath; the explicit cast throws InvalidCastException if the
		/// bound object is of any other type.
		/// </summary>
		private AKUZ.Entities.CDA_MSE_REFERRAL_WORK_CURRENTJOB CdaMseReferralWorkCurrentjob
		{
			get { return (AKUZ.Entities.CDA_MSE_REFERRAL_WORK_CURRENTJOB)this.DataObjectAtPath; }
		}

		#region Designer
        private PriteTra.UI.DbcTextBox ProfessionDbcTextBox;
	    private PriteTra.UI.DbcTextBox SpecialityDbcTextBox;
	    private PriteTra.UI.DbcTextBox PostDbcTextBox;
	    private System.Windows.Forms.Label ProfessionLabel;
	    private System.Windows.Forms.Label SpecialityLabel;
	    private System.Windows.Forms.Label PostLabel;

		#endregion
	    #region Constructors

		public CdaMseReferralWorkCurrentjobForm()
		{
			// Требуется для поддержки конструктора Windows Forms. Вызов обязателен.
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Each box is given its attribute path first and then passed to Connect, one box at a
		/// time, in the same top-to-bottom order as the layout.
		/// </summary>
		protected override void CustomInitControls()
		{
		    this.ProfessionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaProfession);
            this.Connect(this.ProfessionDbcTextBox);
		    this.SpecialityDbcTextBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaSpeciality);
            this.Connect(this.SpecialityDbcTextBox);
		    this.PostDbcTextBox.SetDataPath(AKUZ.Entities.CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaPost);
            this.Connect(this.PostDbcTextBox);
		}
		
		#endregion
        /// <summary>
        /// The designer container is disposed, when present, only on an explicit Dispose call; the
        /// base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Designer

        /// <summary>
        /// Minimum and maximum size are both 451 by 91, so the form keeps a fixed size; tab indexes
        /// 0 to 5 interleave each label with its box.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProfessionLabel = new System.Windows.Forms.Label();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ProfessionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SpecialityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ProfessionLabel
            // 
            this.ProfessionLabel.AutoSize = true;
            this.ProfessionLabel.Location = new System.Drawing.Point(12, 14);
            this.ProfessionLabel.Name = "ProfessionLabel";
            this.ProfessionLabel.Size = new System.Drawing.Size(68, 13);
            this.ProfessionLabel.TabIndex = 0;
            this.ProfessionLabel.Text = "Профессия:";
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(12, 39);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(88, 13);
            this.SpecialityLabel.TabIndex = 2;
            this.SpecialityLabel.Text = "Специальность:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(12, 64);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Должность:";
            // 
            // ProfessionDbcTextBox
            // 
            this.ProfessionDbcTextBox.Location = new System.Drawing.Point(105, 11);
            this.ProfessionDbcTextBox.Name = "ProfessionDbcTextBox";
            this.ProfessionDbcTextBox.Size = new System.Drawing.Size(333, 20);
            this.ProfessionDbcTextBox.TabIndex = 1;
            // 
            // SpecialityDbcTextBox
            // 
            this.SpecialityDbcTextBox.Location = new System.Drawing.Point(105, 36);
            this.SpecialityDbcTextBox.Name = "SpecialityDbcTextBox";
            this.SpecialityDbcTextBox.Size = new System.Drawing.Size(333, 20);
            this.SpecialityDbcTextBox.TabIndex = 3;
            // 
            // PostDbcTextBox
            // 
            this.PostDbcTextBox.Location = new System.Drawing.Point(105, 61);
            this.PostDbcTextBox.Name = "PostDbcTextBox";
            this.PostDbcTextBox.Size = new System.Drawing.Size(333, 20);
            this.PostDbcTextBox.TabIndex = 5;
            // 
            // CdaMseReferralWorkCurrentjobForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProfessionLabel);
            this.Controls.Add(this.ProfessionDbcTextBox);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.SpecialityDbcTextBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(451, 91);
            this.MinimumSize = new System.Drawing.Size(451, 91);
            this.Name = "CdaMseReferralWorkCurrentjobForm";
            this.Size = new System.Drawing.Size(451, 91);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
