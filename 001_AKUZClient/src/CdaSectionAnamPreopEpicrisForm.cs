/*
 * Edits the medical history text of one CDA_SECTION_ANAM_PREOP_EPICRIS entity in a multiline,
 * vertically scrolling text box under a caption. CustomInitControls binds that box to
 * siaMedicalHistory and hands it to Connect. The form's size is fixed at 483 by 128.
 */
using System.Windows.Forms;

using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// + cda_SectionAnamPreopEpicrisForm - анамнез;
	/// </summary>
	public class CdaSectionAnamPreopEpicrisForm : AKUZDataForm
	{
		#region ComponentHandlers
		#endregion
		#region Fields
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.DbcTextBox MedicalHistoryDbcTextBox;
		private System.Windows.Forms.Label label2;
		#endregion
		#region Properties
		/// <summary>
		/// Typed view of the base form's current object: a null object gives null, and any other
		/// type throws InvalidCastException.
		/// </summary>
		AKUZ.Entities.CDA_SECTION_ANAM_PREOP_EPICRIS CdaSectionAnamPreopEpicris
		{
			get { return (AKUZ.Entities.CDA_SECTION_ANAM_PREOP_EPICRIS) DataObjectAtPath; }
		}
		#endregion
		#region ClassInit
		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaSectionAnamPreopEpicrisForm()
		{
			InitializeComponent();
		}
		#endregion
		#region FormInitMethods - инициализация формы
		protected override void CustomInitControls()
		{
			// This is the only bound control, so any new field needs its own SetDataPath and
			// Connect pair here.
			MedicalHistoryDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ANAM_PREOP_EPICRIS.siaMedicalHistory);
			Connect(MedicalHistoryDbcTextBox);
		}
		#endregion
		#region Prirvate and protected methods
		#region GeneratedEventHandlers
		#endregion

		#endregion
		#region Removed from prepared form
		#endregion

		#region Windows Form Designer generated code
		#region .dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never created, so this check keeps Dispose from dereferencing null.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region InitializeComponent
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.MedicalHistoryDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MedicalHistoryDbcTextBox
			// 
			this.MedicalHistoryDbcTextBox.Location = new System.Drawing.Point(7, 23);
			this.MedicalHistoryDbcTextBox.Multiline = true;
			this.MedicalHistoryDbcTextBox.Name = "MedicalHistoryDbcTextBox";
			this.MedicalHistoryDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.MedicalHistoryDbcTextBox.Size = new System.Drawing.Size(464, 94);
			this.MedicalHistoryDbcTextBox.TabIndex = 24;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(5, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(124, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = "Анамнез заболевания:";
			// 
			// CdaSectionAnamPreopEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.MedicalHistoryDbcTextBox);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(483, 128);
			this.MinimumSize = new System.Drawing.Size(483, 128);
			this.Name = "CdaAnamStageEpicrisisForm";
			this.Size = new System.Drawing.Size(483, 128);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

	}
}
