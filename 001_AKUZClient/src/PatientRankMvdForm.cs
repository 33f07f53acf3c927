/*
 * Edits a PATIENT_RANK_MVD record with the same layout as PatientPostMvdForm: a code box and a
 * name box. They are built in the constructor, then bound to siaCode and siaName and passed to
 * Connect by CustomInitControls.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
	using PriteTra.Client;
	
	/// <summary>
	/// Редактор звания милиции пациента
	/// </summary>
	public class PatientRankMvdForm : AKUZDataForm
	{

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label CodeLabel;
		private System.Windows.Forms.Label NameLabel;

		/// <summary>
		/// Casts DataObjectAtPath to the rank entity; a bound object of another type makes the cast
		/// throw.
		/// </summary>
		private AKUZ.Entities.PATIENT_RANK_MVD PatientRankMvd
		{get{return (AKUZ.Entities.PATIENT_RANK_MVD)DataObjectAtPath;}}
		
	
		public PatientRankMvdForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			// Код звания
			CodeAKUZNumBox.SetDataPath(PATIENT_RANK_MVD.siaCode);
			Connect(CodeAKUZNumBox);
			// Наименование звания
			NameDbcTextBox.SetDataPath(PATIENT_RANK_MVD.siaName);
			Connect(NameDbcTextBox);
		}
		
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is released only when disposing is true; base.Dispose is called on both
            // paths.
            if( disposing )
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 10);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(26, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(159, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование";
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(49, 7);
            this.CodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CodeAKUZNumBox.Name = "CodeAKUZNumBox";
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(101, 20);
            this.CodeAKUZNumBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(251, 7);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(282, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // PatientRankMvdForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(545, 36);
            this.MinimumSize = new System.Drawing.Size(545, 36);
            this.Name = "PatientRankMvdForm";
            this.Size = new System.Drawing.Size(545, 36);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
