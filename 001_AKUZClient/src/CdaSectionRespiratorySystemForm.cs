/*
 * Edits one free-text field of a respiratory-system record through a multiline text box. The box
 * scrolls both ways and is anchored on all four sides, so it grows with the form.
 * CustomInitControls binds the box to the siaRespiratorySystem attribute path and connects it to
 * the form.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Metamodel;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionRespiratorySystemForm.
	/// </summary>
	public class CdaSectionRespiratorySystemForm : AKUZDataForm
	{
		#region Properties

		/// <summary>
		/// Typed view of DataObjectAtPath; the direct cast throws if the bound object is of another
		/// type.
		/// </summary>
		private CDA_SECTION_RESPIRATORY_SYSTEM CdaSectionRespiratorySystem
		{
			get { return (CDA_SECTION_RESPIRATORY_SYSTEM)this.DataObjectAtPath; }
		}

		#endregion Properties

		#region Constructor

		public CdaSectionRespiratorySystemForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#endregion Constructor

		protected override void CustomInitControls()
		{
			// The data path is set before Connect, so the box is registered already bound to its
			// attribute.
			this.RespiratorySystemDbcTextBox.SetDataPath(CDA_SECTION_RESPIRATORY_SYSTEM.siaRespiratorySystem);
			this.Connect(RespiratorySystemDbcTextBox);
		}

		#region Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox RespiratorySystemDbcTextBox;
		private System.Windows.Forms.Label RespiratorySystemLabel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.RespiratorySystemLabel = new System.Windows.Forms.Label();
			this.RespiratorySystemDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// RespiratorySystemLabel
			// 
			this.RespiratorySystemLabel.AutoSize = true;
			this.RespiratorySystemLabel.BackColor = System.Drawing.Color.Transparent;
			this.RespiratorySystemLabel.Location = new System.Drawing.Point(16, 18);
			this.RespiratorySystemLabel.Name = "RespiratorySystemLabel";
			this.RespiratorySystemLabel.Size = new System.Drawing.Size(95, 13);
			this.RespiratorySystemLabel.TabIndex = 4;
			this.RespiratorySystemLabel.Text = "Органы дыхания:";
			// 
			// RespiratorySystemDbcTextBox
			// 
			this.RespiratorySystemDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RespiratorySystemDbcTextBox.Location = new System.Drawing.Point(19, 43);
			this.RespiratorySystemDbcTextBox.Multiline = true;
			this.RespiratorySystemDbcTextBox.Name = "RespiratorySystemDbcTextBox";
			this.RespiratorySystemDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.RespiratorySystemDbcTextBox.Size = new System.Drawing.Size(454, 78);
			this.RespiratorySystemDbcTextBox.TabIndex = 5;
			// 
			// CdaSectionRespiratorySystemForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.RespiratorySystemLabel);
			this.Controls.Add(this.RespiratorySystemDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionRespiratorySystemForm";
			this.Size = new System.Drawing.Size(490, 135);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
