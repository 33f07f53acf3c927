/*
 * Edits one VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT record: the equipment name, a link to an entry
 * in the medical organisation's equipment list, a serial number and an inventory number.
 * CustomInitControls binds each of the four controls to its attribute path and connects it to the
 * form. The designer fixes the form at 470 by 111 pixels by setting the same minimum and maximum
 * size.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Expression;
using VCLib.Expressions;
using EHR.Entities;
using PriteTra.Common.UI;
using VCLib.Reporting;
using VCLib.Reporting.DeKAl;
using VCLib.Common;

namespace AKUZ.Client{
	public class VimisInstrumentalResearchEquipmentForm : AKUZDataForm{

		#region dsg
		#region win dsg
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox AnalysersNameDbcTextBox;
        /// <summary>
        /// This link box is bound to sipEhrRusC10004, the same kind of member that the
        /// reference-document form follows to reach a linked EHR record, so it holds a chosen
        /// record rather than free text.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusC10004VCLibLinkBox;
        private PriteTra.UI.DbcTextBox SerialNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox InverntoryNumberDbcTextBox;
        private System.Windows.Forms.Label AnalysersNameLabel;
        private System.Windows.Forms.Label EhrRusC10004Label;
        private System.Windows.Forms.Label SerialNumberLabel;
        private System.Windows.Forms.Label InverntoryNumberLabel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing){
			if (disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			this.AnalysersNameLabel = new System.Windows.Forms.Label();
			this.EhrRusC10004Label = new System.Windows.Forms.Label();
			this.SerialNumberLabel = new System.Windows.Forms.Label();
			this.InverntoryNumberLabel = new System.Windows.Forms.Label();
			this.AnalysersNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC10004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SerialNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InverntoryNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// AnalysersNameLabel
			// 
			this.AnalysersNameLabel.AutoSize = true;
			this.AnalysersNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnalysersNameLabel.Location = new System.Drawing.Point(12, 13);
			this.AnalysersNameLabel.Name = "AnalysersNameLabel";
			this.AnalysersNameLabel.Size = new System.Drawing.Size(160, 13);
			this.AnalysersNameLabel.TabIndex = 0;
			this.AnalysersNameLabel.Text = "Наименование оборудования:";
			// 
			// EhrRusC10004Label
			// 
			this.EhrRusC10004Label.AutoSize = true;
			this.EhrRusC10004Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC10004Label.Location = new System.Drawing.Point(12, 37);
			this.EhrRusC10004Label.Name = "EhrRusC10004Label";
			this.EhrRusC10004Label.Size = new System.Drawing.Size(218, 13);
			this.EhrRusC10004Label.TabIndex = 2;
			this.EhrRusC10004Label.Text = "Перечень аппаратов и оборудования МО:";
			// 
			// SerialNumberLabel
			// 
			this.SerialNumberLabel.AutoSize = true;
			this.SerialNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.SerialNumberLabel.Location = new System.Drawing.Point(12, 63);
			this.SerialNumberLabel.Name = "SerialNumberLabel";
			this.SerialNumberLabel.Size = new System.Drawing.Size(96, 13);
			this.SerialNumberLabel.TabIndex = 4;
			this.SerialNumberLabel.Text = "Серийный номер:";
			// 
			// InverntoryNumberLabel
			// 
			this.InverntoryNumberLabel.AutoSize = true;
			this.InverntoryNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.InverntoryNumberLabel.Location = new System.Drawing.Point(12, 88);
			this.InverntoryNumberLabel.Name = "InverntoryNumberLabel";
			this.InverntoryNumberLabel.Size = new System.Drawing.Size(114, 13);
			this.InverntoryNumberLabel.TabIndex = 6;
			this.InverntoryNumberLabel.Text = "Инвентарный номер:";
			// 
			// AnalysersNameDbcTextBox
			// 
			this.AnalysersNameDbcTextBox.Location = new System.Drawing.Point(240, 10);
			this.AnalysersNameDbcTextBox.Name = "AnalysersNameDbcTextBox";
			this.AnalysersNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.AnalysersNameDbcTextBox.TabIndex = 1;
			// 
			// EhrRusC10004VCLibLinkBox
			// 
			this.EhrRusC10004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC10004VCLibLinkBox.EnteredText = "";
			this.EhrRusC10004VCLibLinkBox.Location = new System.Drawing.Point(240, 35);
			this.EhrRusC10004VCLibLinkBox.Name = "EhrRusC10004VCLibLinkBox";
			this.EhrRusC10004VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusC10004VCLibLinkBox.TabIndex = 3;
			// 
			// SerialNumberDbcTextBox
			// 
			this.SerialNumberDbcTextBox.Location = new System.Drawing.Point(240, 60);
			this.SerialNumberDbcTextBox.Name = "SerialNumberDbcTextBox";
			this.SerialNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.SerialNumberDbcTextBox.TabIndex = 5;
			// 
			// InverntoryNumberDbcTextBox
			// 
			this.InverntoryNumberDbcTextBox.Location = new System.Drawing.Point(240, 85);
			this.InverntoryNumberDbcTextBox.Name = "InverntoryNumberDbcTextBox";
			this.InverntoryNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.InverntoryNumberDbcTextBox.TabIndex = 7;
			// 
			// VimisInstrumentalResearchEquipmentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.AnalysersNameLabel);
			this.Controls.Add(this.AnalysersNameDbcTextBox);
			this.Controls.Add(this.EhrRusC10004Label);
			this.Controls.Add(this.EhrRusC10004VCLibLinkBox);
			this.Controls.Add(this.SerialNumberLabel);
			this.Controls.Add(this.SerialNumberDbcTextBox);
			this.Controls.Add(this.InverntoryNumberLabel);
			this.Controls.Add(this.InverntoryNumberDbcTextBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(470, 111);
			this.MinimumSize = new System.Drawing.Size(470, 111);
			this.Name = "VimisInstrumentalResearchEquipmentForm";
			this.Size = new System.Drawing.Size(470, 111);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion win dsg

		#region gen dsg

		#region callistings

		#endregion callistings

		#region valuelistings

		#endregion valuelistings

		#region paintlistings

		#endregion paintlistings
        /// <summary>
        /// The explicit cast throws if the form's data object is of another type.
        /// </summary>
        private VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT VimisInstrumentalResearchEquipment { get { return ( VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT ) DataObjectAtPath; } }
		#endregion gen dsg

		#endregion dsg

		#region construct
		/// <summary>
		/// Главный конструктор
		/// </summary>
		public VimisInstrumentalResearchEquipmentForm(){
			// The controls that CustomInitControls binds exist only after this call.
			InitializeComponent();
		}
		#endregion construct

		#region dyn form code

		#region base overs
		/// <summary>
		/// Вызывается для кастомной инициализации контролов формы
		/// </summary>
		protected override void CustomInitControls(){
            // Each control first gets its data path and is then connected, in tab order: name,
            // equipment-list link, serial number, inventory number.
            AnalysersNameDbcTextBox.SetDataPath( VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.siaAnalysersName );
            Connect( AnalysersNameDbcTextBox );
            EhrRusC10004VCLibLinkBox.SetDataPath( VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.sipEhrRusC10004 );
            Connect( EhrRusC10004VCLibLinkBox );
            SerialNumberDbcTextBox.SetDataPath( VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.siaSerialNumber );
            Connect( SerialNumberDbcTextBox );
            InverntoryNumberDbcTextBox.SetDataPath( VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT.siaInverntoryNumber );
            Connect( InverntoryNumberDbcTextBox );
		}

		#endregion base overs

		#endregion dyn form code
	}

}
