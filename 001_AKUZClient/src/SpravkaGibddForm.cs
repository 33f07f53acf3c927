/*
 * A fixed-size data-entry panel for a SPRAVKA_GIBDD entity. InitializeComponent creates and
 * positions labels, text boxes, a date box and a list view. CustomInitControls then gives each
 * editor a member path of the entity and registers it with the base form through Connect. The
 * SpravkaGibdd property exposes the form's current object with that entity type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;


namespace AKUZ.Client
{
    public class SpravkaGibddForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast: if DataObjectAtPath holds an object of another type, this throws
        /// InvalidCastException; a null passes through as null.
        /// </summary>
        private AKUZ.Entities.SPRAVKA_GIBDD SpravkaGibdd
        {
            get
            {
                return (AKUZ.Entities.SPRAVKA_GIBDD)DataObjectAtPath;
            }
        }
        

    #region  Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent must run here so the editor fields exist before CustomInitControls
        /// binds them.
        /// </summary>
        public SpravkaGibddForm() : base() {
            //This call is required by the Windows Form Designer.
            InitializeComponent();			
        }

        /// <summary>
        /// Each editor gets its data path before it is passed to Connect; keep that pairing when
        /// adding a field.
        /// </summary>
        protected override void CustomInitControls() {
            this.LivingPlaceDbcTextBox.SetDataPath(AKUZ.Entities.SPRAVKA_GIBDD.siaLivingPlace);
            this.Connect(this.LivingPlaceDbcTextBox);
            this.IssueDateVCLibDateBox.SetDataPath(AKUZ.Entities.SPRAVKA_GIBDD.siaIssueDate);
            this.Connect(this.IssueDateVCLibDateBox);
            this.SpecialMarksDbcTextBox.SetDataPath(AKUZ.Entities.SPRAVKA_GIBDD.siaSpecialMarks);
            this.Connect(this.SpecialMarksDbcTextBox);
            this.LPUNameDbcTextBox.SetDataPath(AKUZ.Entities.SPRAVKA_GIBDD.siaLPUName);
            this.Connect(this.LPUNameDbcTextBox);
            this.AdressPhoneDbcTextBox.SetDataPath(AKUZ.Entities.SPRAVKA_GIBDD.siaAdressPhone);
            this.Connect(this.AdressPhoneDbcTextBox);
            this.OGRNDbcTextBox.SetDataPath(AKUZ.Entities.SPRAVKA_GIBDD.siaOGRN);
            this.Connect(this.OGRNDbcTextBox);
            this.ComissionChairmanDbcTextBox.SetDataPath(AKUZ.Entities.SPRAVKA_GIBDD.siaComissionChairman);
            this.Connect(this.ComissionChairmanDbcTextBox);
            // The list view receives a Path object wrapping the member, not the bare member that
            // the other editors receive.
            this.DoctorConclusionsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.SPRAVKA_GIBDD.sicDoctorConclusions));
            this.Connect(this.DoctorConclusionsDbcListView2);
        }
        
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit dispose, while base.Dispose
            // runs in both cases.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
            this.LivingPlaceLabel = new System.Windows.Forms.Label();
            this.LivingPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SpecialMarksLabel = new System.Windows.Forms.Label();
            this.SpecialMarksDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LPUNameLabel = new System.Windows.Forms.Label();
            this.LPUNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AdressPhoneLabel = new System.Windows.Forms.Label();
            this.AdressPhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OGRNLabel = new System.Windows.Forms.Label();
            this.OGRNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ComissionChairmanLabel = new System.Windows.Forms.Label();
            this.ComissionChairmanDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorConclusionsLabel = new System.Windows.Forms.Label();
            this.DoctorConclusionsDbcListView2 = new PriteTra.UI.DbcListView2();
            
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
			
			// 
			// LivingPlaceLabel
			// 
			this.LivingPlaceLabel.AutoSize = true;
			this.LivingPlaceLabel.Location = new System.Drawing.Point(3, 136);
			this.LivingPlaceLabel.Name = "LivingPlaceLabel";
			this.LivingPlaceLabel.Size = new System.Drawing.Size(108, 13);
			this.LivingPlaceLabel.TabIndex = 0;
			this.LivingPlaceLabel.Text = "Место Жительства:";
            // 
            // LivingPlaceDbcTextBox
            // 
            this.LivingPlaceDbcTextBox.Location = new System.Drawing.Point(240, 133);
            this.LivingPlaceDbcTextBox.Name = "LivingPlaceDbcTextBox";
            this.LivingPlaceDbcTextBox.Size = new System.Drawing.Size(524, 20);
            this.LivingPlaceDbcTextBox.TabIndex = 1;
            
			// 
			// IssueDateLabel
			// 
			this.IssueDateLabel.AutoSize = true;
			this.IssueDateLabel.Location = new System.Drawing.Point(3, 6);
			this.IssueDateLabel.Name = "IssueDateLabel";
			this.IssueDateLabel.Size = new System.Drawing.Size(121, 13);
			this.IssueDateLabel.TabIndex = 2;
			this.IssueDateLabel.Text = "Дата выдачи справки:";
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(240, 3);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 3;
            
			// 
			// SpecialMarksLabel
			// 
			this.SpecialMarksLabel.AutoSize = true;
			this.SpecialMarksLabel.Location = new System.Drawing.Point(3, 107);
			this.SpecialMarksLabel.Name = "SpecialMarksLabel";
			this.SpecialMarksLabel.Size = new System.Drawing.Size(95, 13);
			this.SpecialMarksLabel.TabIndex = 4;
			this.SpecialMarksLabel.Text = "Особые отметки:";
            // 
            // SpecialMarksDbcTextBox
            // 
            this.SpecialMarksDbcTextBox.Location = new System.Drawing.Point(240, 107);
            this.SpecialMarksDbcTextBox.Name = "SpecialMarksDbcTextBox";
            this.SpecialMarksDbcTextBox.Size = new System.Drawing.Size(524, 20);
            this.SpecialMarksDbcTextBox.TabIndex = 5;
            
			// 
			// LPUNameLabel
			// 
			this.LPUNameLabel.AutoSize = true;
			this.LPUNameLabel.Location = new System.Drawing.Point(3, 32);
			this.LPUNameLabel.Name = "LPUNameLabel";
			this.LPUNameLabel.Size = new System.Drawing.Size(225, 13);
			this.LPUNameLabel.TabIndex = 6;
			this.LPUNameLabel.Text = "Наименование медицинской организации:";
            // 
            // LPUNameDbcTextBox
            // 
            this.LPUNameDbcTextBox.Location = new System.Drawing.Point(240, 29);
            this.LPUNameDbcTextBox.Name = "LPUNameDbcTextBox";
            this.LPUNameDbcTextBox.Size = new System.Drawing.Size(524, 20);
            this.LPUNameDbcTextBox.TabIndex = 7;
            
			// 
			// AdressPhoneLabel
			// 
			this.AdressPhoneLabel.AutoSize = true;
			this.AdressPhoneLabel.Location = new System.Drawing.Point(3, 84);
			this.AdressPhoneLabel.Name = "AdressPhoneLabel";
			this.AdressPhoneLabel.Size = new System.Drawing.Size(90, 13);
			this.AdressPhoneLabel.TabIndex = 8;
			this.AdressPhoneLabel.Text = "Адрес, телефон:";
            // 
            // AdressPhoneDbcTextBox
            // 
            this.AdressPhoneDbcTextBox.Location = new System.Drawing.Point(240, 81);
            this.AdressPhoneDbcTextBox.Name = "AdressPhoneDbcTextBox";
            this.AdressPhoneDbcTextBox.Size = new System.Drawing.Size(524, 20);
            this.AdressPhoneDbcTextBox.TabIndex = 9;
            
			// 
			// OGRNLabel
			// 
			this.OGRNLabel.AutoSize = true;
			this.OGRNLabel.Location = new System.Drawing.Point(3, 58);
			this.OGRNLabel.Name = "OGRNLabel";
			this.OGRNLabel.Size = new System.Drawing.Size(61, 13);
			this.OGRNLabel.TabIndex = 10;
			this.OGRNLabel.Text = "Код ОГРН:";
            // 
            // OGRNDbcTextBox
            // 
            this.OGRNDbcTextBox.Location = new System.Drawing.Point(240, 55);
            this.OGRNDbcTextBox.Name = "OGRNDbcTextBox";
            this.OGRNDbcTextBox.Size = new System.Drawing.Size(524, 20);
            this.OGRNDbcTextBox.TabIndex = 11;
            
			// 
			// ComissionChairmanLabel
			// 
			this.ComissionChairmanLabel.AutoSize = true;
			this.ComissionChairmanLabel.Location = new System.Drawing.Point(3, 288);
			this.ComissionChairmanLabel.Name = "ComissionChairmanLabel";
			this.ComissionChairmanLabel.Size = new System.Drawing.Size(192, 13);
			this.ComissionChairmanLabel.TabIndex = 12;
			this.ComissionChairmanLabel.Text = "Председатель врачебной комиссии:";
            // 
            // ComissionChairmanDbcTextBox
            // 
            this.ComissionChairmanDbcTextBox.Location = new System.Drawing.Point(240, 285);
            this.ComissionChairmanDbcTextBox.Name = "ComissionChairmanDbcTextBox";
            this.ComissionChairmanDbcTextBox.Size = new System.Drawing.Size(524, 20);
            this.ComissionChairmanDbcTextBox.TabIndex = 13;
            
			// 
			// DoctorConclusionsLabel
			// 
			this.DoctorConclusionsLabel.AutoSize = true;
			this.DoctorConclusionsLabel.Location = new System.Drawing.Point(3, 159);
			this.DoctorConclusionsLabel.Name = "DoctorConclusionsLabel";
			this.DoctorConclusionsLabel.Size = new System.Drawing.Size(172, 13);
			this.DoctorConclusionsLabel.TabIndex = 16;
			this.DoctorConclusionsLabel.Text = "Заключение врача-специалиста:";
            // 
            // DoctorConclusionsDbcListView2
            // 
            this.DoctorConclusionsDbcListView2.CanOpenObjects = true;
            this.DoctorConclusionsDbcListView2.ForceReadOnly = false;
            this.DoctorConclusionsDbcListView2.FullRowSelect = true;
            this.DoctorConclusionsDbcListView2.GridLines = true;
            this.DoctorConclusionsDbcListView2.HideSelection = false;
            this.DoctorConclusionsDbcListView2.ListContext = "ChildList";
            this.DoctorConclusionsDbcListView2.Location = new System.Drawing.Point(240, 159);
            this.DoctorConclusionsDbcListView2.Name = "DoctorConclusionsDbcListView2";
            this.DoctorConclusionsDbcListView2.SelectedObject = null;
            this.DoctorConclusionsDbcListView2.Size = new System.Drawing.Size(524, 120);
            this.DoctorConclusionsDbcListView2.StyleType = null;
            this.DoctorConclusionsDbcListView2.TabIndex = 17;
            this.DoctorConclusionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DoctorConclusionsDbcListView2.View = System.Windows.Forms.View.Details;
            
			//SpravkaGibddForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LivingPlaceLabel);
			this.Controls.Add(this.LivingPlaceDbcTextBox);
			this.Controls.Add(this.IssueDateLabel);
			this.Controls.Add(this.IssueDateVCLibDateBox);
			this.Controls.Add(this.SpecialMarksLabel);
			this.Controls.Add(this.SpecialMarksDbcTextBox);
			this.Controls.Add(this.LPUNameLabel);
			this.Controls.Add(this.LPUNameDbcTextBox);
			this.Controls.Add(this.AdressPhoneLabel);
			this.Controls.Add(this.AdressPhoneDbcTextBox);
			this.Controls.Add(this.OGRNLabel);
			this.Controls.Add(this.OGRNDbcTextBox);
			this.Controls.Add(this.ComissionChairmanLabel);
			this.Controls.Add(this.ComissionChairmanDbcTextBox);
			this.Controls.Add(this.DoctorConclusionsLabel);
			this.Controls.Add(this.DoctorConclusionsDbcListView2);
			
			
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			
			this.MaximumSize = new System.Drawing.Size(767, 309);
			this.MinimumSize = new System.Drawing.Size(767, 309);
			this.Name = "SpravkaGibddForm";
			this.Size = new System.Drawing.Size(767, 309);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
			this.PerformLayout();
			
        }

    #endregion

        /// <summary>
        /// These editors are null until InitializeComponent assigns them, and each is bound in
        /// CustomInitControls.
        /// </summary>
        private PriteTra.UI.DbcTextBox LivingPlaceDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox SpecialMarksDbcTextBox;
        private PriteTra.UI.DbcTextBox LPUNameDbcTextBox;
        private PriteTra.UI.DbcTextBox AdressPhoneDbcTextBox;
        private PriteTra.UI.DbcTextBox OGRNDbcTextBox;
        private PriteTra.UI.DbcTextBox ComissionChairmanDbcTextBox;
        private PriteTra.UI.DbcListView2 DoctorConclusionsDbcListView2;
        /// <summary>
        /// The labels only show static captions and are never bound to data.
        /// </summary>
        private System.Windows.Forms.Label LivingPlaceLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label SpecialMarksLabel;
        private System.Windows.Forms.Label LPUNameLabel;
        private System.Windows.Forms.Label AdressPhoneLabel;
        private System.Windows.Forms.Label OGRNLabel;
        private System.Windows.Forms.Label ComissionChairmanLabel;
        private System.Windows.Forms.Label DoctorConclusionsLabel;

    }


    
}
