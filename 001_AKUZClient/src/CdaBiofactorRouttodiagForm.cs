/*
 * A data-entry form for one CDA_BIOFACTOR_ROUTTODIAG object, with three date boxes, a doctor's
 * comment text box and a list view. InitializeComponent creates and lays out the labels and
 * controls. CustomInitControls overrides the AKUZDataForm method to bind each input control to a
 * member of the entity and register it through Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaBiofactorRouttodiagForm : AKUZDataForm
	{
		public CdaBiofactorRouttodiagForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Designer components are released only when disposing is true; base.Dispose runs on both
		/// paths.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if DataObjectAtPath holds an object of a
		/// different type; a null object yields null.
		/// </summary>
		private CDA_BIOFACTOR_ROUTTODIAG CdaBiofactorRouttodiag {
			get { return (AKUZ.Entities.CDA_BIOFACTOR_ROUTTODIAG)this.DataObjectAtPath; }
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.DateMeasurementOrEffectFactorLabel = new System.Windows.Forms.Label();
			this.DateTimeBeginMeasurementOrEffectFactorLabel = new System.Windows.Forms.Label();
			this.DateTimeEndMeasurementOrEffectFactorLabel = new System.Windows.Forms.Label();
			this.CommentDoctorLabel = new System.Windows.Forms.Label();
			this.CdaBioFactorRouttodiagsLabel = new System.Windows.Forms.Label();
			this.DateMeasurementOrEffectFactorVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CommentDoctorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaBioFactorRouttodiagsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateMeasurementOrEffectFactorLabel
			// 
			this.DateMeasurementOrEffectFactorLabel.AutoSize = true;
			this.DateMeasurementOrEffectFactorLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateMeasurementOrEffectFactorLabel.Location = new System.Drawing.Point(12, 10);
			this.DateMeasurementOrEffectFactorLabel.Name = "DateMeasurementOrEffectFactorLabel";
			this.DateMeasurementOrEffectFactorLabel.Size = new System.Drawing.Size(212, 13);
			this.DateMeasurementOrEffectFactorLabel.TabIndex = 0;
			this.DateMeasurementOrEffectFactorLabel.Text = "Дата измерения или действия фактора:";
			// 
			// DateTimeBeginMeasurementOrEffectFactorLabel
			// 
			this.DateTimeBeginMeasurementOrEffectFactorLabel.AutoSize = true;
			this.DateTimeBeginMeasurementOrEffectFactorLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateTimeBeginMeasurementOrEffectFactorLabel.Location = new System.Drawing.Point(12, 35);
			this.DateTimeBeginMeasurementOrEffectFactorLabel.Name = "DateTimeBeginMeasurementOrEffectFactorLabel";
			this.DateTimeBeginMeasurementOrEffectFactorLabel.Size = new System.Drawing.Size(294, 13);
			this.DateTimeBeginMeasurementOrEffectFactorLabel.TabIndex = 2;
			this.DateTimeBeginMeasurementOrEffectFactorLabel.Text = "Дата и время начала измерения или действия фактора:";
			// 
			// DateTimeEndMeasurementOrEffectFactorLabel
			// 
			this.DateTimeEndMeasurementOrEffectFactorLabel.AutoSize = true;
			this.DateTimeEndMeasurementOrEffectFactorLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateTimeEndMeasurementOrEffectFactorLabel.Location = new System.Drawing.Point(12, 60);
			this.DateTimeEndMeasurementOrEffectFactorLabel.Name = "DateTimeEndMeasurementOrEffectFactorLabel";
			this.DateTimeEndMeasurementOrEffectFactorLabel.Size = new System.Drawing.Size(312, 13);
			this.DateTimeEndMeasurementOrEffectFactorLabel.TabIndex = 4;
			this.DateTimeEndMeasurementOrEffectFactorLabel.Text = "Дата и время окончания измерения или действия фактора:";
			// 
			// CommentDoctorLabel
			// 
			this.CommentDoctorLabel.AutoSize = true;
			this.CommentDoctorLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentDoctorLabel.Location = new System.Drawing.Point(12, 85);
			this.CommentDoctorLabel.Name = "CommentDoctorLabel";
			this.CommentDoctorLabel.Size = new System.Drawing.Size(225, 13);
			this.CommentDoctorLabel.TabIndex = 6;
			this.CommentDoctorLabel.Text = "Комментарий врача к собранным данным:";
			// 
			// CdaBioFactorRouttodiagsLabel
			// 
			this.CdaBioFactorRouttodiagsLabel.AutoSize = true;
			this.CdaBioFactorRouttodiagsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaBioFactorRouttodiagsLabel.Location = new System.Drawing.Point(12, 134);
			this.CdaBioFactorRouttodiagsLabel.Name = "CdaBioFactorRouttodiagsLabel";
			this.CdaBioFactorRouttodiagsLabel.Size = new System.Drawing.Size(135, 13);
			this.CdaBioFactorRouttodiagsLabel.TabIndex = 10;
			this.CdaBioFactorRouttodiagsLabel.Text = "Биологические факторы:";
			// 
			// DateMeasurementOrEffectFactorVCLibDateBox
			// 
			this.DateMeasurementOrEffectFactorVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DateMeasurementOrEffectFactorVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateMeasurementOrEffectFactorVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateMeasurementOrEffectFactorVCLibDateBox.Location = new System.Drawing.Point(354, 10);
			this.DateMeasurementOrEffectFactorVCLibDateBox.Name = "DateMeasurementOrEffectFactorVCLibDateBox";
			this.DateMeasurementOrEffectFactorVCLibDateBox.Size = new System.Drawing.Size(147, 20);
			this.DateMeasurementOrEffectFactorVCLibDateBox.TabIndex = 1;
			// 
			// DateTimeBeginMeasurementOrEffectFactorVCLibDateBox
			// 
			this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox.Location = new System.Drawing.Point(354, 35);
			this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox.Name = "DateTimeBeginMeasurementOrEffectFactorVCLibDateBox";
			this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox.Size = new System.Drawing.Size(147, 20);
			this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox.TabIndex = 3;
			// 
			// DateTimeEndMeasurementOrEffectFactorVCLibDateBox
			// 
			this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox.Location = new System.Drawing.Point(354, 60);
			this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox.Name = "DateTimeEndMeasurementOrEffectFactorVCLibDateBox";
			this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox.Size = new System.Drawing.Size(147, 20);
			this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox.TabIndex = 5;
			// 
			// CommentDoctorDbcTextBox
			// 
			this.CommentDoctorDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CommentDoctorDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CommentDoctorDbcTextBox.Location = new System.Drawing.Point(15, 104);
			this.CommentDoctorDbcTextBox.Name = "CommentDoctorDbcTextBox";
			this.CommentDoctorDbcTextBox.Size = new System.Drawing.Size(486, 20);
			this.CommentDoctorDbcTextBox.TabIndex = 7;
			// 
			// CdaBioFactorRouttodiagsDbcListView2
			// 
			this.CdaBioFactorRouttodiagsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaBioFactorRouttodiagsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaBioFactorRouttodiagsDbcListView2.CanOpenObjects = true;
			this.CdaBioFactorRouttodiagsDbcListView2.ForceReadOnly = false;
			this.CdaBioFactorRouttodiagsDbcListView2.FullRowSelect = true;
			this.CdaBioFactorRouttodiagsDbcListView2.GridLines = true;
			this.CdaBioFactorRouttodiagsDbcListView2.HideSelection = false;
			this.CdaBioFactorRouttodiagsDbcListView2.Location = new System.Drawing.Point(15, 153);
			this.CdaBioFactorRouttodiagsDbcListView2.Name = "CdaBioFactorRouttodiagsDbcListView2";
			this.CdaBioFactorRouttodiagsDbcListView2.SelectedObject = null;
			this.CdaBioFactorRouttodiagsDbcListView2.ShowItemToolTips = true;
			this.CdaBioFactorRouttodiagsDbcListView2.Size = new System.Drawing.Size(486, 117);
			this.CdaBioFactorRouttodiagsDbcListView2.StyleType = null;
			this.CdaBioFactorRouttodiagsDbcListView2.TabIndex = 11;
			this.CdaBioFactorRouttodiagsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaBioFactorRouttodiagsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaBiofactorRouttodiagForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DateMeasurementOrEffectFactorLabel);
			this.Controls.Add(this.DateMeasurementOrEffectFactorVCLibDateBox);
			this.Controls.Add(this.DateTimeBeginMeasurementOrEffectFactorLabel);
			this.Controls.Add(this.DateTimeBeginMeasurementOrEffectFactorVCLibDateBox);
			this.Controls.Add(this.DateTimeEndMeasurementOrEffectFactorLabel);
			this.Controls.Add(this.DateTimeEndMeasurementOrEffectFactorVCLibDateBox);
			this.Controls.Add(this.CommentDoctorLabel);
			this.Controls.Add(this.CommentDoctorDbcTextBox);
			this.Controls.Add(this.CdaBioFactorRouttodiagsLabel);
			this.Controls.Add(this.CdaBioFactorRouttodiagsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(622, 539);
			this.Name = "CdaBiofactorRouttodiagForm";
			this.Size = new System.Drawing.Size(516, 285);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Each control first receives its entity member path from SetDataPath and is then passed
		/// to Connect. The list view is bound to sicCdaBioFactorRouttodiags, while the date and
		/// text boxes take the sia members.
		/// </summary>
		protected override void CustomInitControls()
		{
			DateMeasurementOrEffectFactorVCLibDateBox.SetDataPath(CDA_BIOFACTOR_ROUTTODIAG.siaDateMeasurementOrEffectFactor);
			this.Connect(DateMeasurementOrEffectFactorVCLibDateBox);
			
			DateTimeBeginMeasurementOrEffectFactorVCLibDateBox.SetDataPath(CDA_BIOFACTOR_ROUTTODIAG.siaDateTimeBeginMeasurementOrEffectFactor);
			this.Connect(DateTimeBeginMeasurementOrEffectFactorVCLibDateBox);
			
			DateTimeEndMeasurementOrEffectFactorVCLibDateBox.SetDataPath(CDA_BIOFACTOR_ROUTTODIAG.siaDateTimeEndMeasurementOrEffectFactor);
			this.Connect(DateTimeEndMeasurementOrEffectFactorVCLibDateBox);
			
			CommentDoctorDbcTextBox.SetDataPath(CDA_BIOFACTOR_ROUTTODIAG.siaCommentDoctor);
			this.Connect(CommentDoctorDbcTextBox);
			
			CdaBioFactorRouttodiagsDbcListView2.SetDataPath(CDA_BIOFACTOR_ROUTTODIAG.sicCdaBioFactorRouttodiags);
			this.Connect(CdaBioFactorRouttodiagsDbcListView2);
		}
		/// <summary>
		/// The Dispose override disposes this container when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox DateMeasurementOrEffectFactorVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateTimeBeginMeasurementOrEffectFactorVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateTimeEndMeasurementOrEffectFactorVCLibDateBox;
		private PriteTra.UI.DbcTextBox CommentDoctorDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaBioFactorRouttodiagsDbcListView2;
		private System.Windows.Forms.Label DateMeasurementOrEffectFactorLabel;
		private System.Windows.Forms.Label DateTimeBeginMeasurementOrEffectFactorLabel;
		private System.Windows.Forms.Label DateTimeEndMeasurementOrEffectFactorLabel;
		private System.Windows.Forms.Label CommentDoctorLabel;
		private System.Windows.Forms.Label CdaBioFactorRouttodiagsLabel;
	}
}
