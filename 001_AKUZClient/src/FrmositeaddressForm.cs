/*
 * Edits an FRMO_siteAddress record: an address identifier, a begin and end date pair grouped under
 * one caption, and a link to the FrmoAddress object. InitializeComponent creates and places the
 * controls, and CustomInitControls then binds each one to its attribute path and hands it to
 * Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.DataAccess.Exceptions;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class FrmositeaddressForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox siteAdressIdDbcTextBox;
		private PriteTra.UI.VCLibDateBox beginDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox endDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox FrmoAddressVCLibLinkBox;
		private System.Windows.Forms.Label siteAdressIdLabel;
		private System.Windows.Forms.Label beginDateLabel;
		private System.Windows.Forms.Label endDateLabel;
		private System.Windows.Forms.Label FrmoAddressLabel;
		private System.Windows.Forms.GroupBox groupBox1;

		public FrmositeaddressForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts DataObjectAtPath, so an object of any other type throws InvalidCastException.
		/// </summary>
		FRMO_siteAddress Frmositeaddress
		{
			get { return (FRMO_siteAddress)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			siteAdressIdDbcTextBox.SetDataPath(FRMO_siteAddress.siasiteAdressId);
			Connect(siteAdressIdDbcTextBox);

			beginDateVCLibDateBox.SetDataPath(FRMO_siteAddress.siabeginDate);
			Connect(beginDateVCLibDateBox);

			endDateVCLibDateBox.SetDataPath(FRMO_siteAddress.siaendDate);
			Connect(endDateVCLibDateBox);

			// Unlike the plain boxes, the link box also gets ListContext "frmo", the same string
			// the services form sets as its list FormContext.
			FrmoAddressVCLibLinkBox.SetDataPath(FRMO_siteAddress.silFrmoAddress);
			FrmoAddressVCLibLinkBox.ListContext = "frmo";
			Connect(FrmoAddressVCLibLinkBox);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Creates no components container, so Dispose finds components null and leaves cleanup to
		/// the base class.
		/// </summary>
		private void InitializeComponent()
		{
			this.siteAdressIdLabel = new System.Windows.Forms.Label();
			this.beginDateLabel = new System.Windows.Forms.Label();
			this.endDateLabel = new System.Windows.Forms.Label();
			this.FrmoAddressLabel = new System.Windows.Forms.Label();
			this.siteAdressIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.beginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.endDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FrmoAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// siteAdressIdLabel
			// 
			this.siteAdressIdLabel.AutoSize = true;
			this.siteAdressIdLabel.Location = new System.Drawing.Point(12, 10);
			this.siteAdressIdLabel.Name = "siteAdressIdLabel";
			this.siteAdressIdLabel.Size = new System.Drawing.Size(129, 13);
			this.siteAdressIdLabel.TabIndex = 0;
			this.siteAdressIdLabel.Text = "Идентификатор адреса:";
			// 
			// beginDateLabel
			// 
			this.beginDateLabel.AutoSize = true;
			this.beginDateLabel.Location = new System.Drawing.Point(8, 23);
			this.beginDateLabel.Name = "beginDateLabel";
			this.beginDateLabel.Size = new System.Drawing.Size(74, 13);
			this.beginDateLabel.TabIndex = 0;
			this.beginDateLabel.Text = "Дата начала:";
			// 
			// endDateLabel
			// 
			this.endDateLabel.AutoSize = true;
			this.endDateLabel.Location = new System.Drawing.Point(8, 50);
			this.endDateLabel.Name = "endDateLabel";
			this.endDateLabel.Size = new System.Drawing.Size(92, 13);
			this.endDateLabel.TabIndex = 2;
			this.endDateLabel.Text = "Дата окончания:";
			// 
			// FrmoAddressLabel
			// 
			this.FrmoAddressLabel.AutoSize = true;
			this.FrmoAddressLabel.Location = new System.Drawing.Point(12, 128);
			this.FrmoAddressLabel.Name = "FrmoAddressLabel";
			this.FrmoAddressLabel.Size = new System.Drawing.Size(41, 13);
			this.FrmoAddressLabel.TabIndex = 3;
			this.FrmoAddressLabel.Text = "Адрес:";
			// 
			// siteAdressIdDbcTextBox
			// 
			this.siteAdressIdDbcTextBox.Location = new System.Drawing.Point(159, 8);
			this.siteAdressIdDbcTextBox.Name = "siteAdressIdDbcTextBox";
			this.siteAdressIdDbcTextBox.Size = new System.Drawing.Size(347, 20);
			this.siteAdressIdDbcTextBox.TabIndex = 1;
			// 
			// beginDateVCLibDateBox
			// 
			this.beginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.beginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.beginDateVCLibDateBox.Location = new System.Drawing.Point(106, 23);
			this.beginDateVCLibDateBox.Name = "beginDateVCLibDateBox";
			this.beginDateVCLibDateBox.Size = new System.Drawing.Size(156, 20);
			this.beginDateVCLibDateBox.TabIndex = 1;
			// 
			// endDateVCLibDateBox
			// 
			this.endDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.endDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.endDateVCLibDateBox.Location = new System.Drawing.Point(106, 48);
			this.endDateVCLibDateBox.Name = "endDateVCLibDateBox";
			this.endDateVCLibDateBox.Size = new System.Drawing.Size(156, 20);
			this.endDateVCLibDateBox.TabIndex = 3;
			// 
			// FrmoAddressVCLibLinkBox
			// 
			this.FrmoAddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoAddressVCLibLinkBox.EnteredText = "";
			this.FrmoAddressVCLibLinkBox.Location = new System.Drawing.Point(57, 126);
			this.FrmoAddressVCLibLinkBox.Name = "FrmoAddressVCLibLinkBox";
			this.FrmoAddressVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
			this.FrmoAddressVCLibLinkBox.TabIndex = 4;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.endDateVCLibDateBox);
			this.groupBox1.Controls.Add(this.endDateLabel);
			this.groupBox1.Controls.Add(this.beginDateVCLibDateBox);
			this.groupBox1.Controls.Add(this.beginDateLabel);
			this.groupBox1.Location = new System.Drawing.Point(15, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(491, 80);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Прикрепление указанного адреса к обслуживанию во врачебном участке";
			// 
			// FrmositeaddressForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.siteAdressIdLabel);
			this.Controls.Add(this.siteAdressIdDbcTextBox);
			this.Controls.Add(this.FrmoAddressLabel);
			this.Controls.Add(this.FrmoAddressVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "FrmositeaddressForm";
			this.Size = new System.Drawing.Size(522, 168);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
