/*
 * Edits one CDA_OPER_TEAM_PREOP_EPICRIS entity through a single link box bound to its sipPost
 * path, shown under a caption label. The constructor builds the controls, and CustomInitControls
 * later binds the link box. The form's minimum, maximum and current size are all 438 by 60, so it
 * cannot be resized.
 */
using System.Windows.Forms;

using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// + cda_OperTeamPreopEpicrisForm - сведения об операционной бригаде;
	/// </summary>
	public class CdaOperTeamPreopEpicrisForm : AKUZDataForm
	{
		#region ComponentHandlers
		#endregion
		#region Fields
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
		private System.Windows.Forms.Label label5;
		#endregion
		#region Properties
		/// <summary>
		/// Explicit cast of the base form's current object: a null object stays null, and an object
		/// of another type throws InvalidCastException.
		/// </summary>
		AKUZ.Entities.CDA_OPER_TEAM_PREOP_EPICRIS CdaOperTeamPreopEpicris
		{
			get { return (AKUZ.Entities.CDA_OPER_TEAM_PREOP_EPICRIS) DataObjectAtPath; }
		}
		#endregion
		#region ClassInit
		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaOperTeamPreopEpicrisForm()
		{
			InitializeComponent();
		}
		#endregion
		#region FormInitMethods - инициализация формы
		protected override void CustomInitControls()
		{
			// The box gets its data path before Connect registers it with the form.
			PostVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_OPER_TEAM_PREOP_EPICRIS.sipPost);
			Connect(PostVcLibLinkBox);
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
			// components is never assigned in this class, so this check stops Dispose from calling
			// through a null reference.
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
			this.label5 = new System.Windows.Forms.Label();
			this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(9, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(193, 13);
			this.label5.TabIndex = 24;
			this.label5.Text = "Сведения об операционной бригаде:";
			// 
			// PostVcLibLinkBox
			// 
			this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVcLibLinkBox.EnteredText = "";
			this.PostVcLibLinkBox.Location = new System.Drawing.Point(12, 26);
			this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
			this.PostVcLibLinkBox.Size = new System.Drawing.Size(409, 20);
			this.PostVcLibLinkBox.TabIndex = 25;
			// 
			// CdaOperTeamPreopEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label5);
			this.Controls.Add(this.PostVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(438, 60);
			this.MinimumSize = new System.Drawing.Size(438, 60);
			this.Name = "CdaOperTeamPreopEpicrisForm";
			this.Size = new System.Drawing.Size(438, 60);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

	}
}
