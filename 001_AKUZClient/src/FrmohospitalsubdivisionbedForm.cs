/*
 * Edits one hospital subdivision bed record with a link box for the bed profile id, a text box for
 * the bed count and a bold link box for the subdivision that is marked ForceReadOnly.
 * InitializeComponent builds and lays out the controls. CustomInitControls then binds each one to
 * a record field path and passes it to Connect.
 */
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Converter;
using PriteTra.Dependencies;

using VCLib.Entities;
using EHR.Entities;
using AKUZ.Entities;
using EHR.Client;

namespace AKUZ.Client
{
	public class FrmohospitalsubdivisionbedForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		private DbcTextBox bedCountDbcTextBox;
		private VCLibLinkBox FrmoHospitalSubdivisionVCLibLinkBox;

		private Label bedProfileIdLabel;
		private Label bedCountLabel;
		private Label FrmoHospitalSubdivisionLabel;
		private VCLibLinkBox idLibLinkBox;
		
		#region Объекты данных
		
		private FRMO_hospitalSubdivisionBed Frmohospitalsubdivisionbed { get { return (FRMO_hospitalSubdivisionBed)(DataObjectAtPath); } }
		
		#endregion

		public FrmohospitalsubdivisionbedForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			idLibLinkBox.SetDataPath(FRMO_hospitalSubdivisionBed.sipid);
			// The id box asks for only the path EHR_RUS_FNJC2AVCAP.siaIdEHR as its fetch
			// attribute.
			idLibLinkBox.FetchAttributes = new PathsCollection(new Path(EHR_RUS_FNJC2AVCAP.siaIdEHR));
			Connect(idLibLinkBox);
			bedCountDbcTextBox.SetDataPath(FRMO_hospitalSubdivisionBed.siabedCount);
			Connect(bedCountDbcTextBox);
			FrmoHospitalSubdivisionVCLibLinkBox.SetDataPath(FRMO_hospitalSubdivisionBed.sipFrmoHospitalSubdivision);
			// This form sets FormContext to "frmo", where the helipad form sets ListContext.
			FrmoHospitalSubdivisionVCLibLinkBox.FormContext = "frmo";
			Connect(FrmoHospitalSubdivisionVCLibLinkBox);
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
		/// MinimumSize and Size are both 720 by 91, so the form cannot shrink below its designed
		/// width.
		/// </summary>
		private void InitializeComponent()
		{
			this.bedProfileIdLabel = new System.Windows.Forms.Label();
			this.bedCountLabel = new System.Windows.Forms.Label();
			this.FrmoHospitalSubdivisionLabel = new System.Windows.Forms.Label();
			this.bedCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FrmoHospitalSubdivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            idLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// bedProfileIdLabel
			// 
			this.bedProfileIdLabel.AutoSize = true;
			this.bedProfileIdLabel.Location = new System.Drawing.Point(12, 13);
			this.bedProfileIdLabel.Name = "bedProfileIdLabel";
			this.bedProfileIdLabel.Size = new System.Drawing.Size(167, 13);
			this.bedProfileIdLabel.TabIndex = 0;
			this.bedProfileIdLabel.Text = "Идентификатор профиля койки";
			// 
			// bedCountLabel
			// 
			this.bedCountLabel.AutoSize = true;
			this.bedCountLabel.Location = new System.Drawing.Point(12, 39);
			this.bedCountLabel.Name = "bedCountLabel";
			this.bedCountLabel.Size = new System.Drawing.Size(201, 13);
			this.bedCountLabel.TabIndex = 3;
			this.bedCountLabel.Text = "Количество коек указанного профиля";
			// 
			// FrmoHospitalSubdivisionLabel
			// 
			this.FrmoHospitalSubdivisionLabel.AutoSize = true;
			this.FrmoHospitalSubdivisionLabel.Location = new System.Drawing.Point(12, 64);
			this.FrmoHospitalSubdivisionLabel.Name = "FrmoHospitalSubdivisionLabel";
			this.FrmoHospitalSubdivisionLabel.Size = new System.Drawing.Size(222, 13);
			this.FrmoHospitalSubdivisionLabel.TabIndex = 5;
			this.FrmoHospitalSubdivisionLabel.Text = "Отделение стационарного подразделения";
			// 
			// bedCountDbcTextBox
			// 
			this.bedCountDbcTextBox.Location = new System.Drawing.Point(253, 35);
			this.bedCountDbcTextBox.Name = "bedCountDbcTextBox";
			this.bedCountDbcTextBox.Size = new System.Drawing.Size(100, 20);
			this.bedCountDbcTextBox.TabIndex = 4;
			// 
			// FrmoHospitalSubdivisionVCLibLinkBox
			// 
			this.FrmoHospitalSubdivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FrmoHospitalSubdivisionVCLibLinkBox.EnteredText = "";
			this.FrmoHospitalSubdivisionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FrmoHospitalSubdivisionVCLibLinkBox.ForceReadOnly = true;
			this.FrmoHospitalSubdivisionVCLibLinkBox.Location = new System.Drawing.Point(253, 60);
			this.FrmoHospitalSubdivisionVCLibLinkBox.Name = "FrmoHospitalSubdivisionVCLibLinkBox";
			this.FrmoHospitalSubdivisionVCLibLinkBox.Size = new System.Drawing.Size(456, 20);
			this.FrmoHospitalSubdivisionVCLibLinkBox.TabIndex = 6;
			// 
			// idLibLinkBox
			// 
			this.idLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.idLibLinkBox.EnteredText = "";
			this.idLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.idLibLinkBox.Location = new System.Drawing.Point(253, 9);
			this.idLibLinkBox.Name = "idLibLinkBox";
			this.idLibLinkBox.Size = new System.Drawing.Size(202, 20);
			this.idLibLinkBox.TabIndex = 6;

			// 
			// FrmohospitalsubdivisionbedForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.bedProfileIdLabel);
			this.Controls.Add(this.bedCountLabel);
			this.Controls.Add(this.bedCountDbcTextBox);
			this.Controls.Add(this.FrmoHospitalSubdivisionLabel);
			this.Controls.Add(this.idLibLinkBox);
			this.Controls.Add(this.FrmoHospitalSubdivisionVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(720, 91);
			this.Name = "FrmohospitalsubdivisionbedForm";
			this.Size = new System.Drawing.Size(720, 91);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
