/*
 * A fixed-size data form showing one text box bound to the siaLisName attribute of a
 * CDA_CONSUMABLES_RENMEZO object, with a caption label beside it. The constructor builds the
 * controls, and the CustomInitControls override then binds the text box to its attribute and
 * connects it to the form.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Users;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaConsumablesRenmezoForm.
	/// </summary>
	public class CdaConsumablesRenmezoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private DbcTextBox LisNameDbcTextBox;
		private System.Windows.Forms.Label LisNameLabel;

		/// <summary>
		/// Typed view of the form's bound object; the explicit cast throws if DataObjectAtPath
		/// holds some other non-null type.
		/// </summary>
		private CDA_CONSUMABLES_RENMEZO CdaConsumablesRenmezo
		{
			get { return (CDA_CONSUMABLES_RENMEZO) this.DataObjectAtPath; }
		}

		public CdaConsumablesRenmezoForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Data binding
			this.LisNameDbcTextBox.SetDataPath(CDA_CONSUMABLES_RENMEZO.siaLisName);
			this.Connect(this.LisNameDbcTextBox);
		}

		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base class is called
			// in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LisNameLabel = new System.Windows.Forms.Label();
			this.LisNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// LisNameLabel
			// 
			this.LisNameLabel.AutoSize = true;
			this.LisNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.LisNameLabel.Location = new System.Drawing.Point(5, 6);
			this.LisNameLabel.Name = "LisNameLabel";
			this.LisNameLabel.Size = new System.Drawing.Size(269, 13);
			this.LisNameLabel.TabIndex = 2;
			this.LisNameLabel.Text = "Наименование из cправочника оборудования ЛИС:";
			// 
			// LisNameDbcTextBox
			// 
			this.LisNameDbcTextBox.Location = new System.Drawing.Point(289, 3);
			this.LisNameDbcTextBox.Name = "LisNameDbcTextBox";
			this.LisNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LisNameDbcTextBox.TabIndex = 1;
			// 
			// CdaConsumablesRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.LisNameLabel);
			this.Controls.Add(this.LisNameDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(516, 26);
			this.MinimumSize = new System.Drawing.Size(516, 26);
			this.Name = "CdaConsumablesRenmezoForm";
			this.Size = new System.Drawing.Size(516, 26);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
