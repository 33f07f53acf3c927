/*
 * A Windows Forms data-editing control for an FRMO_departAmbulance object, derived from
 * AKUZDataForm. The designer code builds labels, number boxes, a text box and link boxes.
 * CustomInitControls then gives four of those controls a data path on FRMO_departAmbulance and
 * passes each to Connect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;

namespace AKUZ.Client {
	public class FrmodepartambulanceForm : AKUZDataForm {
		/// <summary>
		/// The cast throws InvalidCastException when DataObjectAtPath holds a non-null object of
		/// another type; a null passes through as null.
		/// </summary>
		private FRMO_departAmbulance Frmodepartambulance {
			get { return (FRMO_departAmbulance) DataObjectAtPath; }
		}

		/// <summary>
		/// Every child-control field stays null until InitializeComponent assigns it.
		/// </summary>
		public FrmodepartambulanceForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before it is passed to Connect. The designer code limits
		/// the three number boxes to 0 through 100.
		/// </summary>
		protected override void CustomInitControls() {
			brigadeCountAKUZNumBox.SetDataPath( FRMO_departAmbulance.siabrigadeCount );
			this.Connect( brigadeCountAKUZNumBox );

			carCountAKUZNumBox.SetDataPath( FRMO_departAmbulance.siacarCount );
			this.Connect( carCountAKUZNumBox );

			departurePerShiftAKUZNumBox.SetDataPath( FRMO_departAmbulance.siadeparturePerShift );
			this.Connect( departurePerShiftAKUZNumBox );

			FrmoMoDepartVCLibLinkBox.SetDataPath( FRMO_departAmbulance.sipFrmoMoDepart );
			this.Connect( FrmoMoDepartVCLibLinkBox );
		}

		/// <summary>
		/// InitializeComponent subscribes all three brigade link boxes' OnEdited events to this one
		/// handler.
		/// </summary>
		private void brigadeProfilevcLibLinkBox_OnEdited( object sender, EventArgs e ) {

		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose and only when it was
		/// created; base.Dispose runs in every case.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.brigadeCountLabel = new System.Windows.Forms.Label();
			this.carCountLabel = new System.Windows.Forms.Label();
			this.departurePerShiftLabel = new System.Windows.Forms.Label();
			this.brigadeProfileIdLabel = new System.Windows.Forms.Label();
			this.brigadeSpecIdLabel = new System.Windows.Forms.Label();
			this.brigadeTypeIdLabel = new System.Windows.Forms.Label();
			this.buildingIdLabel = new System.Windows.Forms.Label();
			this.FrmoMoDepartLabel = new System.Windows.Forms.Label();
			this.brigadeCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.carCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.departurePerShiftAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.brigadeProfileIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.brigadeSpecIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.brigadeTypeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.buildingIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FrmoMoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.brigadeProfilevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.brigadeSpecvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.brigadeTypevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// brigadeCountLabel
			// 
			this.brigadeCountLabel.AutoSize = true;
			this.brigadeCountLabel.Location = new System.Drawing.Point(12, 114);
			this.brigadeCountLabel.Name = "brigadeCountLabel";
			this.brigadeCountLabel.Size = new System.Drawing.Size(79, 13);
			this.brigadeCountLabel.TabIndex = 0;
			this.brigadeCountLabel.Text = "Кол-во бригад";
			// 
			// carCountLabel
			// 
			this.carCountLabel.AutoSize = true;
			this.carCountLabel.Location = new System.Drawing.Point(12, 139);
			this.carCountLabel.Name = "carCountLabel";
			this.carCountLabel.Size = new System.Drawing.Size(194, 13);
			this.carCountLabel.TabIndex = 2;
			this.carCountLabel.Text = "Кол-во автомобилей скорой помощи";
			// 
			// departurePerShiftLabel
			// 
			this.departurePerShiftLabel.AutoSize = true;
			this.departurePerShiftLabel.Location = new System.Drawing.Point(12, 164);
			this.departurePerShiftLabel.Name = "departurePerShiftLabel";
			this.departurePerShiftLabel.Size = new System.Drawing.Size(164, 13);
			this.departurePerShiftLabel.TabIndex = 4;
			this.departurePerShiftLabel.Text = "Кол-во выездов в смену (план)";
			// 
			// brigadeProfileIdLabel
			// 
			this.brigadeProfileIdLabel.AutoSize = true;
			this.brigadeProfileIdLabel.Location = new System.Drawing.Point(12, 38);
			this.brigadeProfileIdLabel.Name = "brigadeProfileIdLabel";
			this.brigadeProfileIdLabel.Size = new System.Drawing.Size(99, 13);
			this.brigadeProfileIdLabel.TabIndex = 6;
			this.brigadeProfileIdLabel.Text = "Профиль бригады";
			// 
			// brigadeSpecIdLabel
			// 
			this.brigadeSpecIdLabel.AutoSize = true;
			this.brigadeSpecIdLabel.Location = new System.Drawing.Point(12, 63);
			this.brigadeSpecIdLabel.Name = "brigadeSpecIdLabel";
			this.brigadeSpecIdLabel.Size = new System.Drawing.Size(132, 13);
			this.brigadeSpecIdLabel.TabIndex = 8;
			this.brigadeSpecIdLabel.Text = "Специализация бригады";
			// 
			// brigadeTypeIdLabel
			// 
			this.brigadeTypeIdLabel.AutoSize = true;
			this.brigadeTypeIdLabel.Location = new System.Drawing.Point(12, 88);
			this.brigadeTypeIdLabel.Name = "brigadeTypeIdLabel";
			this.brigadeTypeIdLabel.Size = new System.Drawing.Size(72, 13);
			this.brigadeTypeIdLabel.TabIndex = 10;
			this.brigadeTypeIdLabel.Text = "Вид бригады";
			// 
			// buildingIdLabel
			// 
			this.buildingIdLabel.AutoSize = true;
			this.buildingIdLabel.Location = new System.Drawing.Point(12, 13);
			this.buildingIdLabel.Name = "buildingIdLabel";
			this.buildingIdLabel.Size = new System.Drawing.Size(122, 13);
			this.buildingIdLabel.TabIndex = 12;
			this.buildingIdLabel.Text = "Наименование здания";
			// 
			// FrmoMoDepartLabel
			// 
			this.FrmoMoDepartLabel.AutoSize = true;
			this.FrmoMoDepartLabel.Location = new System.Drawing.Point(12, 190);
			this.FrmoMoDepartLabel.Name = "FrmoMoDepartLabel";
			this.FrmoMoDepartLabel.Size = new System.Drawing.Size(171, 13);
			this.FrmoMoDepartLabel.TabIndex = 14;
			this.FrmoMoDepartLabel.Text = "Структурное подразделение МО";
			// 
			// brigadeCountAKUZNumBox
			// 
			this.brigadeCountAKUZNumBox.Editing = false;
			this.brigadeCountAKUZNumBox.Location = new System.Drawing.Point(240, 114);
			this.brigadeCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.brigadeCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.brigadeCountAKUZNumBox.Name = "brigadeCountAKUZNumBox";
			this.brigadeCountAKUZNumBox.Size = new System.Drawing.Size(89, 20);
			this.brigadeCountAKUZNumBox.TabIndex = 7;
			// 
			// carCountAKUZNumBox
			// 
			this.carCountAKUZNumBox.Editing = false;
			this.carCountAKUZNumBox.Location = new System.Drawing.Point(240, 139);
			this.carCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.carCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.carCountAKUZNumBox.Name = "carCountAKUZNumBox";
			this.carCountAKUZNumBox.Size = new System.Drawing.Size(89, 20);
			this.carCountAKUZNumBox.TabIndex = 8;
			// 
			// departurePerShiftAKUZNumBox
			// 
			this.departurePerShiftAKUZNumBox.Editing = false;
			this.departurePerShiftAKUZNumBox.Location = new System.Drawing.Point(240, 164);
			this.departurePerShiftAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.departurePerShiftAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.departurePerShiftAKUZNumBox.Name = "departurePerShiftAKUZNumBox";
			this.departurePerShiftAKUZNumBox.Size = new System.Drawing.Size(89, 20);
			this.departurePerShiftAKUZNumBox.TabIndex = 9;
			// 
			// brigadeProfileIdAKUZNumBox
			// 
			this.brigadeProfileIdAKUZNumBox.Editing = false;
			this.brigadeProfileIdAKUZNumBox.ForceReadOnly = true;
			this.brigadeProfileIdAKUZNumBox.Location = new System.Drawing.Point(240, 38);
			this.brigadeProfileIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.brigadeProfileIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.brigadeProfileIdAKUZNumBox.Name = "brigadeProfileIdAKUZNumBox";
			this.brigadeProfileIdAKUZNumBox.Size = new System.Drawing.Size(72, 20);
			this.brigadeProfileIdAKUZNumBox.TabIndex = 1;
			// 
			// brigadeSpecIdAKUZNumBox
			// 
			this.brigadeSpecIdAKUZNumBox.Editing = false;
			this.brigadeSpecIdAKUZNumBox.ForceReadOnly = true;
			this.brigadeSpecIdAKUZNumBox.Location = new System.Drawing.Point(240, 63);
			this.brigadeSpecIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.brigadeSpecIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.brigadeSpecIdAKUZNumBox.Name = "brigadeSpecIdAKUZNumBox";
			this.brigadeSpecIdAKUZNumBox.Size = new System.Drawing.Size(72, 20);
			this.brigadeSpecIdAKUZNumBox.TabIndex = 3;
			// 
			// brigadeTypeIdAKUZNumBox
			// 
			this.brigadeTypeIdAKUZNumBox.Editing = false;
			this.brigadeTypeIdAKUZNumBox.ForceReadOnly = true;
			this.brigadeTypeIdAKUZNumBox.Location = new System.Drawing.Point(240, 88);
			this.brigadeTypeIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.brigadeTypeIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.brigadeTypeIdAKUZNumBox.Name = "brigadeTypeIdAKUZNumBox";
			this.brigadeTypeIdAKUZNumBox.Size = new System.Drawing.Size(72, 20);
			this.brigadeTypeIdAKUZNumBox.TabIndex = 5;
			// 
			// buildingIdDbcTextBox
			// 
			this.buildingIdDbcTextBox.Location = new System.Drawing.Point(240, 13);
			this.buildingIdDbcTextBox.Name = "buildingIdDbcTextBox";
			this.buildingIdDbcTextBox.Size = new System.Drawing.Size(349, 20);
			this.buildingIdDbcTextBox.TabIndex = 0;
			// 
			// FrmoMoDepartVCLibLinkBox
			// 
			this.FrmoMoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoMoDepartVCLibLinkBox.EnteredText = "";
			this.FrmoMoDepartVCLibLinkBox.ForceReadOnly = true;
			this.FrmoMoDepartVCLibLinkBox.Location = new System.Drawing.Point(240, 190);
			this.FrmoMoDepartVCLibLinkBox.Name = "FrmoMoDepartVCLibLinkBox";
			this.FrmoMoDepartVCLibLinkBox.Size = new System.Drawing.Size(349, 20);
			this.FrmoMoDepartVCLibLinkBox.TabIndex = 10;
			// 
			// brigadeProfilevcLibLinkBox
			// 
			this.brigadeProfilevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.brigadeProfilevcLibLinkBox.EnteredText = "";
			this.brigadeProfilevcLibLinkBox.Location = new System.Drawing.Point(318, 39);
			this.brigadeProfilevcLibLinkBox.Name = "brigadeProfilevcLibLinkBox";
			this.brigadeProfilevcLibLinkBox.Size = new System.Drawing.Size(271, 20);
			this.brigadeProfilevcLibLinkBox.TabIndex = 2;
			this.brigadeProfilevcLibLinkBox.OnEdited += new System.EventHandler(this.brigadeProfilevcLibLinkBox_OnEdited);
			// 
			// brigadeSpecvcLibLinkBox
			// 
			this.brigadeSpecvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.brigadeSpecvcLibLinkBox.EnteredText = "";
			this.brigadeSpecvcLibLinkBox.Location = new System.Drawing.Point(318, 63);
			this.brigadeSpecvcLibLinkBox.Name = "brigadeSpecvcLibLinkBox";
			this.brigadeSpecvcLibLinkBox.Size = new System.Drawing.Size(271, 20);
			this.brigadeSpecvcLibLinkBox.TabIndex = 4;
			this.brigadeSpecvcLibLinkBox.OnEdited += new System.EventHandler(this.brigadeProfilevcLibLinkBox_OnEdited);
			// 
			// brigadeTypevcLibLinkBox
			// 
			this.brigadeTypevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.brigadeTypevcLibLinkBox.EnteredText = "";
			this.brigadeTypevcLibLinkBox.Location = new System.Drawing.Point(318, 87);
			this.brigadeTypevcLibLinkBox.Name = "brigadeTypevcLibLinkBox";
			this.brigadeTypevcLibLinkBox.Size = new System.Drawing.Size(271, 20);
			this.brigadeTypevcLibLinkBox.TabIndex = 6;
			this.brigadeTypevcLibLinkBox.OnEdited += new System.EventHandler(this.brigadeProfilevcLibLinkBox_OnEdited);
			// 
			// FrmodepartambulanceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.brigadeCountAKUZNumBox);
			this.Controls.Add(this.carCountAKUZNumBox);
			this.Controls.Add(this.departurePerShiftAKUZNumBox);
			this.Controls.Add(this.brigadeProfileIdAKUZNumBox);
			this.Controls.Add(this.brigadeSpecIdAKUZNumBox);
			this.Controls.Add(this.brigadeTypeIdAKUZNumBox);
			this.Controls.Add(this.buildingIdDbcTextBox);
			this.Controls.Add(this.brigadeTypevcLibLinkBox);
			this.Controls.Add(this.brigadeSpecvcLibLinkBox);
			this.Controls.Add(this.brigadeProfilevcLibLinkBox);
			this.Controls.Add(this.FrmoMoDepartVCLibLinkBox);
			this.Controls.Add(this.brigadeCountLabel);
			this.Controls.Add(this.carCountLabel);
			this.Controls.Add(this.departurePerShiftLabel);
			this.Controls.Add(this.brigadeProfileIdLabel);
			this.Controls.Add(this.brigadeSpecIdLabel);
			this.Controls.Add(this.brigadeTypeIdLabel);
			this.Controls.Add(this.buildingIdLabel);
			this.Controls.Add(this.FrmoMoDepartLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(592, 218);
			this.Name = "FrmodepartambulanceForm";
			this.Size = new System.Drawing.Size(592, 221);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// These fields are assigned only in InitializeComponent.
		/// </summary>
		private PriteTra.UI.AKUZNumBox brigadeCountAKUZNumBox;
		private PriteTra.UI.AKUZNumBox carCountAKUZNumBox;
		private PriteTra.UI.AKUZNumBox departurePerShiftAKUZNumBox;
		private PriteTra.UI.AKUZNumBox brigadeProfileIdAKUZNumBox;
		private PriteTra.UI.AKUZNumBox brigadeSpecIdAKUZNumBox;
		private PriteTra.UI.AKUZNumBox brigadeTypeIdAKUZNumBox;
		private PriteTra.UI.DbcTextBox buildingIdDbcTextBox;
		private PriteTra.UI.VCLibLinkBox FrmoMoDepartVCLibLinkBox;
		private System.Windows.Forms.Label brigadeCountLabel;
		private System.Windows.Forms.Label carCountLabel;
		private System.Windows.Forms.Label departurePerShiftLabel;
		private System.Windows.Forms.Label brigadeProfileIdLabel;
		private System.Windows.Forms.Label brigadeSpecIdLabel;
		private System.Windows.Forms.Label brigadeTypeIdLabel;
		private System.Windows.Forms.Label buildingIdLabel;
		private System.Windows.Forms.Label FrmoMoDepartLabel;
		private PriteTra.UI.VCLibLinkBox brigadeProfilevcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox brigadeSpecvcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox brigadeTypevcLibLinkBox;
	}
}
