/*
 * Defines an editing panel for a MES_MKB_LINK entity. InitializeComponent builds labels and input
 * boxes at fixed positions, and CustomInitControls binds ten of those boxes to entity fields and
 * registers each one with Connect. The constructor runs InitializeComponent, so each bound control
 * exists before CustomInitControls uses it. Minimum and maximum size are both 354 by 259, which
 * fixes the panel's size, and FetchMode is set to None.
 */
using System.Windows.Forms ;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DataControl;
using PriteTra.Data;
using PriteTra.Data.Common;
using PriteTra.Data.MetaData;
using PriteTra.Data.MetaData.EDM;
using PriteTra.Crypto;
using PriteTra.Collections;
using PriteTra.Client;
using PriteTra.Report;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public class MesLinkMkbForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Gives a typed view of the base form's DataObjectAtPath. A null object passes through as
		/// null, while an object of any other type makes the cast throw InvalidCastException.
		/// </summary>
		private AKUZ.Entities.MES_MKB_LINK MesMkbLink                           { get { return (AKUZ.Entities.MES_MKB_LINK)DataObjectAtPath ; } }

		public MesLinkMkbForm() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each statement pair first points a control at an entity field through SetDataPath and
		/// then hands it to Connect. Both calls dereference control fields that stay null until
		/// InitializeComponent has run.
		/// </summary>
		protected override void CustomInitControls()
		{
			MkbCodeLinkBox.SetDataPath     (AKUZ.Entities.MES_MKB_LINK.siaMkbCode); Connect(MkbCodeLinkBox);
			AddCriteriaTextBox.SetDataPath (AKUZ.Entities.MES_MKB_LINK.siaAddClsCode); Connect(AddCriteriaTextBox);
			MkbComCodeLinkBox.SetDataPath  (AKUZ.Entities.MES_MKB_LINK.siaMkbComCode); Connect(MkbComCodeLinkBox); 
			SurDbcTextBox.SetDataPath      (AKUZ.Entities.MES_MKB_LINK.siaSur); Connect(SurDbcTextBox);
			AgeDbcComboBoxTbl.SetDataPath  (AKUZ.Entities.MES_MKB_LINK.sichAge);   Connect(AgeDbcComboBoxTbl);
			SexDbcComboBoxTbl.SetDataPath  (AKUZ.Entities.MES_MKB_LINK.sichSex);   Connect(SexDbcComboBoxTbl);
			LosDbcComboBoxTbl.SetDataPath  (AKUZ.Entities.MES_MKB_LINK.sichLos);   Connect(LosDbcComboBoxTbl);
			RecIdNumBox.SetDataPath        (AKUZ.Entities.MES_MKB_LINK.siaRec_Id);   Connect(RecIdNumBox);
			mkbCodeToLinkBox.SetDataPath   (AKUZ.Entities.MES_MKB_LINK.siaMkbCodeTo); Connect(mkbCodeToLinkBox);
			MkbAdditionLinkBox.SetDataPath   (AKUZ.Entities.MES_MKB_LINK.siaMkbAddition); Connect(MkbAdditionLinkBox);

		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The record-identifier number box is limited here to the range 0 through 9999999. Layout
		/// stays suspended and the error provider stays in BeginInit until every control has been
		/// added.
		/// </summary>
		private void InitializeComponent()
		{
			this.MkbCodeLabel = new System.Windows.Forms.Label();
			this.SurLabel = new System.Windows.Forms.Label();
			this.AgeLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.LosLabel = new System.Windows.Forms.Label();
			this.SurDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AgeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.LosDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.MkbComCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.MkbComCodeLabel = new System.Windows.Forms.Label();
			this.RecIdNumBox = new PriteTra.UI.DbcNumBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.AddCriteriaTextBox = new PriteTra.UI.DbcTextBox();
			this.mkbCodeToLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.MkbAdditionLinkBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MkbCodeLabel
			// 
			this.MkbCodeLabel.AutoSize = true;
			this.MkbCodeLabel.Location = new System.Drawing.Point(6, 7);
			this.MkbCodeLabel.Name = "MkbCodeLabel";
			this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MkbCodeLabel.TabIndex = 0;
			this.MkbCodeLabel.Text = "Код МКБ:";
			// 
			// SurLabel
			// 
			this.SurLabel.AutoSize = true;
			this.SurLabel.Location = new System.Drawing.Point(6, 110);
			this.SurLabel.Name = "SurLabel";
			this.SurLabel.Size = new System.Drawing.Size(65, 13);
			this.SurLabel.TabIndex = 8;
			this.SurLabel.Text = "Код услуги:";
			// 
			// AgeLabel
			// 
			this.AgeLabel.AutoSize = true;
			this.AgeLabel.Location = new System.Drawing.Point(6, 135);
			this.AgeLabel.Name = "AgeLabel";
			this.AgeLabel.Size = new System.Drawing.Size(125, 13);
			this.AgeLabel.TabIndex = 10;
			this.AgeLabel.Text = "Возрастная категория:";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.Location = new System.Drawing.Point(6, 160);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(30, 13);
			this.SexLabel.TabIndex = 12;
			this.SexLabel.Text = "Пол:";
			// 
			// LosLabel
			// 
			this.LosLabel.AutoSize = true;
			this.LosLabel.Location = new System.Drawing.Point(6, 185);
			this.LosLabel.Name = "LosLabel";
			this.LosLabel.Size = new System.Drawing.Size(102, 13);
			this.LosLabel.TabIndex = 14;
			this.LosLabel.Text = "Дней пребывания:";
			// 
			// SurDbcTextBox
			// 
			this.SurDbcTextBox.Location = new System.Drawing.Point(178, 107);
			this.SurDbcTextBox.Name = "SurDbcTextBox";
			this.SurDbcTextBox.Size = new System.Drawing.Size(172, 20);
			this.SurDbcTextBox.TabIndex = 9;
			// 
			// AgeDbcComboBoxTbl
			// 
			this.AgeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.AgeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AgeDbcComboBoxTbl.FormattingEnabled = true;
			this.AgeDbcComboBoxTbl.Location = new System.Drawing.Point(178, 132);
			this.AgeDbcComboBoxTbl.Name = "AgeDbcComboBoxTbl";
			this.AgeDbcComboBoxTbl.Size = new System.Drawing.Size(172, 21);
			this.AgeDbcComboBoxTbl.TabIndex = 11;
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(178, 157);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(172, 21);
			this.SexDbcComboBoxTbl.TabIndex = 13;
			// 
			// LosDbcComboBoxTbl
			// 
			this.LosDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.LosDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LosDbcComboBoxTbl.FormattingEnabled = true;
			this.LosDbcComboBoxTbl.Location = new System.Drawing.Point(178, 182);
			this.LosDbcComboBoxTbl.Name = "LosDbcComboBoxTbl";
			this.LosDbcComboBoxTbl.Size = new System.Drawing.Size(172, 21);
			this.LosDbcComboBoxTbl.TabIndex = 15;
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(178, 3);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(172, 20);
			this.MkbCodeLinkBox.TabIndex = 1;
			// 
			// MkbComCodeLinkBox
			// 
			this.MkbComCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbComCodeLinkBox.EnteredText = "";
			this.MkbComCodeLinkBox.Location = new System.Drawing.Point(178, 81);
			this.MkbComCodeLinkBox.Name = "MkbComCodeLinkBox";
			this.MkbComCodeLinkBox.Size = new System.Drawing.Size(172, 20);
			this.MkbComCodeLinkBox.TabIndex = 7;
			// 
			// MkbComCodeLabel
			// 
			this.MkbComCodeLabel.AutoSize = true;
			this.MkbComCodeLabel.Location = new System.Drawing.Point(6, 85);
			this.MkbComCodeLabel.Name = "MkbComCodeLabel";
			this.MkbComCodeLabel.Size = new System.Drawing.Size(120, 13);
			this.MkbComCodeLabel.TabIndex = 6;
			this.MkbComCodeLabel.Text = "Код МКБ осложнения:";
			// 
			// RecIdNumBox
			// 
			this.RecIdNumBox.Location = new System.Drawing.Point(178, 235);
			this.RecIdNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.RecIdNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.RecIdNumBox.Name = "RecIdNumBox";
			this.RecIdNumBox.Size = new System.Drawing.Size(172, 20);
			this.RecIdNumBox.TabIndex = 19;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 238);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 18;
			this.label1.Text = "Rec_ID:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 212);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 16;
			this.label2.Text = "Доп критерий:";
			// 
			// AddCriteriaTextBox
			// 
			this.AddCriteriaTextBox.Location = new System.Drawing.Point(178, 209);
			this.AddCriteriaTextBox.Name = "AddCriteriaTextBox";
			this.AddCriteriaTextBox.Size = new System.Drawing.Size(172, 20);
			this.AddCriteriaTextBox.TabIndex = 17;
			// 
			// mkbCodeToLinkBox
			// 
			this.mkbCodeToLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeToLinkBox.EnteredText = "";
			this.mkbCodeToLinkBox.Location = new System.Drawing.Point(178, 29);
			this.mkbCodeToLinkBox.Name = "mkbCodeToLinkBox";
			this.mkbCodeToLinkBox.Size = new System.Drawing.Size(172, 20);
			this.mkbCodeToLinkBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 33);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(135, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Диапазон кодов МКБ по:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 59);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(143, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Код МКБ дополнительный:";
			// 
			// MkbAdditionLinkBox
			// 
			this.MkbAdditionLinkBox.Location = new System.Drawing.Point(178, 55);
			this.MkbAdditionLinkBox.Name = "MkbAdditionLinkBox";
			this.MkbAdditionLinkBox.Size = new System.Drawing.Size(172, 20);
			this.MkbAdditionLinkBox.TabIndex = 5;
			// 
			// MesLinkMkbForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MkbAdditionLinkBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.mkbCodeToLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.AddCriteriaTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RecIdNumBox);
			this.Controls.Add(this.MkbComCodeLinkBox);
			this.Controls.Add(this.MkbComCodeLabel);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.MkbCodeLabel);
			this.Controls.Add(this.SurLabel);
			this.Controls.Add(this.SurDbcTextBox);
			this.Controls.Add(this.AgeLabel);
			this.Controls.Add(this.AgeDbcComboBoxTbl);
			this.Controls.Add(this.SexLabel);
			this.Controls.Add(this.SexDbcComboBoxTbl);
			this.Controls.Add(this.LosLabel);
			this.Controls.Add(this.LosDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(354, 259);
			this.MinimumSize = new System.Drawing.Size(354, 259);
			this.Name = "MesLinkMkbForm";
			this.Size = new System.Drawing.Size(354, 259);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.DbcTextBox SurDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl AgeDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl LosDbcComboBoxTbl;
		private System.Windows.Forms.Label MkbCodeLabel;
		private System.Windows.Forms.Label SurLabel;
		private System.Windows.Forms.Label AgeLabel;
		private System.Windows.Forms.Label SexLabel;
		private System.Windows.Forms.Label LosLabel;
		private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
		private PriteTra.UI.MKBCodeLinkBox MkbComCodeLinkBox;
		private System.Windows.Forms.Label MkbComCodeLabel;
		private PriteTra.UI.DbcNumBox RecIdNumBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox AddCriteriaTextBox;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeToLinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox MkbAdditionLinkBox;
	}
}
