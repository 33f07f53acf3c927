/*
 * Edits a chemical-toxicological lab research record. The designer code lays out a text box, a
 * library link box and a list view. CustomInitControls binds each one to a member of
 * CDA_LAB_RESEARCH_CHEM_TOX and passes it to Connect. The edited object is read from the base
 * form's DataObjectAtPath.
 */
using PriteTra.Expression;
using PriteTra.UI;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using Recipe.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Окно редактирования 'Сведения по лабораторному исследованию' (химико-токсикологическое исследование)
	/// </summary>
	public class CdaLabResearchChemToxForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox ResearchMethodDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRus1hekpn5t7eVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaLabParameterChemToxsDbcListView2;
		private System.Windows.Forms.Label ResearchMethodLabel;
		private System.Windows.Forms.Label EhrRus1hekpn5t7eLabel;
		private System.Windows.Forms.Label CdaLabParameterChemToxsLabel;

		/// <summary>
		/// Редактируемый объект 'Сведения по лабораторному исследованию'
		/// </summary>
		private CDA_LAB_RESEARCH_CHEM_TOX CdaLabResearchChemTox
		{
			get
			{
				// Casting through object turns this into a plain runtime type check. A bound
				// object of another type throws InvalidCastException, and null comes back as null.
				return (CDA_LAB_RESEARCH_CHEM_TOX)(object)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор класса
		/// </summary>
		public CdaLabResearchChemToxForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its data path before it is handed to Connect. The list view takes
			// its collection member wrapped in a new Path, while the scalar members are passed
			// directly.
			this.ResearchMethodDbcTextBox.SetDataPath(CDA_LAB_RESEARCH_CHEM_TOX.siaResearchMethod);
			this.Connect(this.ResearchMethodDbcTextBox);

			this.EhrRus1hekpn5t7eVCLibLinkBox.SetDataPath(CDA_LAB_RESEARCH_CHEM_TOX.sipEhrRus1hekpn5t7e);
			this.Connect(this.EhrRus1hekpn5t7eVCLibLinkBox);

			this.CdaLabParameterChemToxsDbcListView2.SetDataPath(new Path(CDA_LAB_RESEARCH_CHEM_TOX.sicCdaLabParameterChemToxs));
			this.Connect(this.CdaLabParameterChemToxsDbcListView2);
		}

		/// <summary>
		/// Очистка ресурсов
		/// </summary>
		/// <param name="disposing">true, если управляемый ресурс должен быть удален; иначе, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Labels sit at x 12 and editors at x 300. The list view is anchored on all four sides, so
		/// it grows with the form, which cannot shrink below 743 by 185.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ResearchMethodLabel = new System.Windows.Forms.Label();
			this.EhrRus1hekpn5t7eLabel = new System.Windows.Forms.Label();
			this.CdaLabParameterChemToxsLabel = new System.Windows.Forms.Label();
			this.ResearchMethodDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRus1hekpn5t7eVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaLabParameterChemToxsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ResearchMethodLabel
			// 
			this.ResearchMethodLabel.AutoSize = true;
			this.ResearchMethodLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResearchMethodLabel.Location = new System.Drawing.Point(12, 10);
			this.ResearchMethodLabel.Name = "ResearchMethodLabel";
			this.ResearchMethodLabel.Size = new System.Drawing.Size(117, 13);
			this.ResearchMethodLabel.TabIndex = 0;
			this.ResearchMethodLabel.Text = "Метод исследования:";
			// 
			// EhrRus1hekpn5t7eLabel
			// 
			this.EhrRus1hekpn5t7eLabel.AutoSize = true;
			this.EhrRus1hekpn5t7eLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus1hekpn5t7eLabel.Location = new System.Drawing.Point(12, 35);
			this.EhrRus1hekpn5t7eLabel.Name = "EhrRus1hekpn5t7eLabel";
			this.EhrRus1hekpn5t7eLabel.Size = new System.Drawing.Size(266, 13);
			this.EhrRus1hekpn5t7eLabel.TabIndex = 2;
			this.EhrRus1hekpn5t7eLabel.Text = "Методы химико-токсикологических исследований:";
			// 
			// CdaLabParameterChemToxsLabel
			// 
			this.CdaLabParameterChemToxsLabel.AutoSize = true;
			this.CdaLabParameterChemToxsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaLabParameterChemToxsLabel.Location = new System.Drawing.Point(12, 107);
			this.CdaLabParameterChemToxsLabel.Name = "CdaLabParameterChemToxsLabel";
			this.CdaLabParameterChemToxsLabel.Size = new System.Drawing.Size(137, 13);
			this.CdaLabParameterChemToxsLabel.TabIndex = 4;
			this.CdaLabParameterChemToxsLabel.Text = "Лабораторный параметр:";
			// 
			// ResearchMethodDbcTextBox
			// 
			this.ResearchMethodDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ResearchMethodDbcTextBox.Location = new System.Drawing.Point(300, 10);
			this.ResearchMethodDbcTextBox.Name = "ResearchMethodDbcTextBox";
			this.ResearchMethodDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.ResearchMethodDbcTextBox.TabIndex = 0;
			// 
			// EhrRus1hekpn5t7eVCLibLinkBox
			// 
			this.EhrRus1hekpn5t7eVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus1hekpn5t7eVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus1hekpn5t7eVCLibLinkBox.EnteredText = "";
			this.EhrRus1hekpn5t7eVCLibLinkBox.Location = new System.Drawing.Point(300, 35);
			this.EhrRus1hekpn5t7eVCLibLinkBox.Name = "EhrRus1hekpn5t7eVCLibLinkBox";
			this.EhrRus1hekpn5t7eVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
			this.EhrRus1hekpn5t7eVCLibLinkBox.TabIndex = 1;
			// 
			// CdaLabParameterChemToxsDbcListView2
			// 
			this.CdaLabParameterChemToxsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaLabParameterChemToxsDbcListView2.CanOpenObjects = true;
			this.CdaLabParameterChemToxsDbcListView2.ForceReadOnly = false;
			this.CdaLabParameterChemToxsDbcListView2.FullRowSelect = true;
			this.CdaLabParameterChemToxsDbcListView2.GridLines = true;
			this.CdaLabParameterChemToxsDbcListView2.HideSelection = false;
			this.CdaLabParameterChemToxsDbcListView2.Location = new System.Drawing.Point(300, 60);
			this.CdaLabParameterChemToxsDbcListView2.Name = "CdaLabParameterChemToxsDbcListView2";
			this.CdaLabParameterChemToxsDbcListView2.SelectedObject = null;
			this.CdaLabParameterChemToxsDbcListView2.ShowItemToolTips = true;
			this.CdaLabParameterChemToxsDbcListView2.Size = new System.Drawing.Size(440, 120);
			this.CdaLabParameterChemToxsDbcListView2.StyleType = null;
			this.CdaLabParameterChemToxsDbcListView2.TabIndex = 2;
			this.CdaLabParameterChemToxsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaLabParameterChemToxsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaLabResearchChemToxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ResearchMethodLabel);
			this.Controls.Add(this.ResearchMethodDbcTextBox);
			this.Controls.Add(this.EhrRus1hekpn5t7eLabel);
			this.Controls.Add(this.EhrRus1hekpn5t7eVCLibLinkBox);
			this.Controls.Add(this.CdaLabParameterChemToxsLabel);
			this.Controls.Add(this.CdaLabParameterChemToxsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(743, 185);
			this.Name = "CdaLabResearchChemToxForm";
			this.Size = new System.Drawing.Size(743, 185);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
