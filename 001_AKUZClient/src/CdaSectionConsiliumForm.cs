/*
 * Edits one consilium section object, taken from DataObjectAtPath, in a fixed-size data form.
 * CustomInitControls binds each input to a path of that object and then fills the map of Add
 * buttons. All eight Add and Delete buttons call OnObjectEdition, which works out the inner
 * section from the button's name. Changes are made on a clone, shown in OpenFormProcess, and
 * merged back only when a result comes back. Each RefreshData then relabels the Add buttons from
 * the current inner sections, so the map must exist before the first refresh.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using PriteTra.SDG;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Раздел формы консилиума (КПЭДС)
	/// </summary>
	public class CdaSectionConsiliumForm : AKUZDataForm
	{
		/// <summary>
		/// Maps an inner-section type name to its Add button. It is null until ConnectAddControls
		/// runs, and SetAddButtonText iterates it.
		/// </summary>
		private Dictionary<string, GlassButton> connectedControls;
		private IContainer components;
		private VCLibLinkBox EhrRusMvuebujfjgVCLibLinkBox;
		private Label Label;
		private Label VimisInnerDiagnosissLabel;
		private Label AnamnezLabel;
		private DbcTextBox DocNumberDbcTextBox;
		protected VCLibListView CdaConsiliumSpecopinionsDbcListView;
		private ColumnHeader columnHeader6;
		private VCLibLinkBox EhrRusU311I1V534VcLibLinkBox;
		private Label label1;
		private VCLibLinkBox EhrRus6hi4t2e908VcLibLinkBox;
		private Label label2;
		private DbcCheckBox IsTelemedicineTechnologiesUsedDbcCheckBox;
		private DbcTextBox ConsiliumProtocolDbcTextBox;
		private Label label3;
		private GlassButton DeleteDGN;
		private GlassButton AddDGN;
		private Label label4;
		private Label label5;
		private GlassButton AddCONSILIUMDECISION;
		private GlassButton DeleteCONSILIUMDECISION;
		private Label label6;
		private GlassButton AddOBSPLAN;
		private GlassButton DeleteOBSPLAN;
		private Label label7;
		private GlassButton AddTRTMPLAN;
		private GlassButton DeleteTRTMPLAN;

		/// <summary>
		/// The cast throws InvalidCastException if an object of another type is bound to this form.
		/// </summary>
		CDA_SECTION_CONSILIUM CdaSectionConsilium => (CDA_SECTION_CONSILIUM)DataObjectAtPath;

		public CdaSectionConsiliumForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusMvuebujfjgVCLibLinkBox.SetDataPath(CDA_SECTION_CONSILIUM.sipEhrRusMvuebujfjg);
			Connect(EhrRusMvuebujfjgVCLibLinkBox);
			DocNumberDbcTextBox.SetDataPath(CDA_SECTION_CONSILIUM.siaDocNumber);
			Connect(DocNumberDbcTextBox);
			EhrRusU311I1V534VcLibLinkBox.SetDataPath(CDA_SECTION_CONSILIUM.sipEhrRusU311I1V534);
			Connect(EhrRusU311I1V534VcLibLinkBox);
			EhrRus6hi4t2e908VcLibLinkBox.SetDataPath(CDA_SECTION_CONSILIUM.sipEhrRus6hi4t2e908);
			Connect(EhrRus6hi4t2e908VcLibLinkBox);
			IsTelemedicineTechnologiesUsedDbcCheckBox.SetDataPath(CDA_SECTION_CONSILIUM.siaIsTelemedicineTechnologiesUsed);
			Connect(IsTelemedicineTechnologiesUsedDbcCheckBox);
			ConsiliumProtocolDbcTextBox.SetDataPath(CDA_SECTION_CONSILIUM.siaConsiliumProtocol);
			Connect(ConsiliumProtocolDbcTextBox);
			// The list is bound to the specopinions collection and shows only the SpecialOpinion
			// attribute, in its single column.
			CdaConsiliumSpecopinionsDbcListView.SetDataPath(new Path(CDA_SECTION_CONSILIUM.sicCdaConsiliumSpecopinions));
			CdaConsiliumSpecopinionsDbcListView.Attributes = new PathsList { CDA_CONSILIUM_SPECOPINION.siaSpecialOpinion };
			Connect(CdaConsiliumSpecopinionsDbcListView);
			// This runs last so that the button map exists before RefreshData calls
			// SetAddButtonText.
			ConnectAddControls();
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// The labels are set after the base refresh so they match the inner sections now
			// present.
			SetAddButtonText();
		}

		private void CdaConsiliumSpecopinionsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// With no selected row this is null and nothing is opened.
			CDA_CONSILIUM_SPECOPINION specopinion = CdaConsiliumSpecopinionsDbcListView.SelectedObject as CDA_CONSILIUM_SPECOPINION;
			if (specopinion == null)
				return;
			// The opinion is edited on a clone, so a dialog that returns null leaves the original
			// unchanged. MergeFrom copies accepted edits back.
			var result = specopinion.Clone() as CDA_CONSILIUM_SPECOPINION;
			result = OpenFormProcess.Run(result, true, null, this, null) as CDA_CONSILIUM_SPECOPINION;
			if (result != null)
			{
				specopinion.MergeFrom(result);
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// The action comes from the button name. For example, "AddDGN" contains "Add", and
		/// Substring(3) gives "DGN". "DeleteOBSPLAN" takes the else branch, and Substring(6) gives
		/// "OBSPLAN".
		/// </summary>
		protected void OnObjectEdition(object sender, EventArgs e)
		{
			var button = sender as GlassButton;
			if (button != null)
			{
				// The whole section is cloned, so an inner section created and edited during Add
				// reaches the live object only through the MergeFrom below.
				var clonedSection = CdaSectionConsilium.Clone() as CDA_SECTION_CONSILIUM;
				CDA_CONSILIUM_INNER_SECTION innerSection = null;
				if (button.Name.Contains("Add"))
				{
					string buttonName = button.Name.Substring(3);
					switch (buttonName)
					{ 
						case "DGN":
							innerSection = clonedSection.GetInnerSection("AKUZ.CDA_CONSILIUM_DGN", true);
							innerSection = OpenFormProcess.Run(innerSection, true, null, this, null) as CDA_CONSILIUM_DGN;
							break;

						case "CONSILIUMDECISION":
							innerSection = clonedSection.GetInnerSection("AKUZ.CDA_CONSILIUM_CONSILIUMDECISION", true);
							innerSection = OpenFormProcess.Run(innerSection, true, null, this, null) as CDA_CONSILIUM_CONSILIUMDECISION;
							break;
						case "OBSPLAN":
							innerSection = clonedSection.GetInnerSection("AKUZ.CDA_CONSILIUM_OBSPLAN", true);
							innerSection = OpenFormProcess.Run(innerSection, true, null, this, null) as CDA_CONSILIUM_OBSPLAN;
							break;
						case "TRTMPLAN":
							innerSection = clonedSection.GetInnerSection("AKUZ.CDA_CONSILIUM_TRTMPLAN", true);
							innerSection = OpenFormProcess.Run(innerSection, true, null, this, null) as CDA_CONSILIUM_TRTMPLAN;
							break;
					}
					// A null result, or an object of another type after the `as` cast, drops the
					// clone and leaves the section unchanged.
					if (innerSection != null)
					{
						CdaSectionConsilium.MergeFrom(clonedSection);
						SetDirty();
					}
				}
				else
				{
					// The Russian name is used only in the confirmation text.
					string innerSectionName = string.Empty;
					string buttonName = button.Name.Substring(6);
					switch (buttonName)
					{
						case "DGN":
							innerSectionName = "Диагнозы";
							innerSection = clonedSection.GetInnerSection("AKUZ.CDA_CONSILIUM_DGN", false);
							break;
						case "CONSILIUMDECISION":
							innerSectionName = "Решение консилиума";
							innerSection = clonedSection.GetInnerSection("AKUZ.CDA_CONSILIUM_CONSILIUMDECISION", false);
							break;
						case "OBSPLAN":
							innerSectionName = "План обследования";
							innerSection = clonedSection.GetInnerSection("AKUZ.CDA_CONSILIUM_OBSPLAN", false);
							break;
						case "TRTMPLAN":
							innerSectionName = "План лечения";
							innerSection = clonedSection.GetInnerSection("AKUZ.CDA_CONSILIUM_TRTMPLAN", false);
							break;
					}
					// If the section has no such inner section, no prompt is shown and nothing is
					// removed.
					if (innerSection != null)
					{
						if (MessageBox.Show("Удалить " + innerSectionName + "?",
						"Пользовательские действия",
						MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							string innerSectionDescriptionName = innerSection.Description.Name;
							CdaSectionConsilium.CdaConsiliumInnerSections.Remove(innerSection);
						}
					}
				}

			}
			// This runs on every click, including cancelled ones, so the button labels always
			// match the section.
			RefreshData();
		}

		/// <summary>
		/// A button reads "Открыть" when GetInnerSection with false finds its type, and "Добавить"
		/// otherwise. For example, if only a TRTMPLAN section exists, only AddTRTMPLAN reads
		/// "Открыть".
		/// </summary>
		private void SetAddButtonText()
		{
			foreach (var item in connectedControls)
			{
				var entity = CdaSectionConsilium.GetInnerSection(item.Key, false);
				if (entity != null)
				{
					item.Value.Text = "Открыть";
				}
				else
				{
					item.Value.Text = "Добавить";
				}
			}
		}
		
		/// <summary>
		/// An entityName that is not a key in connectedControls throws KeyNotFoundException. Any
		/// other TypeOfAction value leaves the text unchanged.
		/// </summary>
		private void OnButtonChange(TypeOfAction addition, string entityName)
		{
			if (addition == TypeOfAction.Addition)
			{
				connectedControls[entityName].Text = "Открыть";
			}
			if (addition == TypeOfAction.Deletion)
			{
				connectedControls[entityName].Text = "Добавить";
			}
		}

		/// <summary>
		/// These keys must match the type strings used in OnObjectEdition and passed to
		/// GetInnerSection.
		/// </summary>
		private void ConnectAddControls()
		{
			connectedControls = new Dictionary<string, GlassButton>();
			
			connectedControls["AKUZ.CDA_CONSILIUM_DGN"] = AddDGN;
			connectedControls["AKUZ.CDA_CONSILIUM_CONSILIUMDECISION"] = AddCONSILIUMDECISION;
			connectedControls["AKUZ.CDA_CONSILIUM_OBSPLAN"] = AddOBSPLAN;
			connectedControls["AKUZ.CDA_CONSILIUM_TRTMPLAN"] = AddTRTMPLAN;
		}

		/// <summary>
		/// Frees the designer container before the base class disposes the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout generated by the designer. The Name of each Add and Delete button controls what
		/// happens in OnObjectEdition, so renaming a button changes its action.
		/// </summary>
		private void InitializeComponent()
		{
			Label = new System.Windows.Forms.Label();
			VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
			EhrRusMvuebujfjgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			AnamnezLabel = new System.Windows.Forms.Label();
			DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			CdaConsiliumSpecopinionsDbcListView = new PriteTra.UI.VCLibListView();
			columnHeader6 = new System.Windows.Forms.ColumnHeader();
			EhrRusU311I1V534VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			label1 = new System.Windows.Forms.Label();
			EhrRus6hi4t2e908VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			label2 = new System.Windows.Forms.Label();
			IsTelemedicineTechnologiesUsedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			ConsiliumProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
			label3 = new System.Windows.Forms.Label();
			DeleteDGN = new PriteTra.UI.GlassButton();
			AddDGN = new PriteTra.UI.GlassButton();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			AddCONSILIUMDECISION = new PriteTra.UI.GlassButton();
			DeleteCONSILIUMDECISION = new PriteTra.UI.GlassButton();
			label6 = new System.Windows.Forms.Label();
			AddOBSPLAN = new PriteTra.UI.GlassButton();
			DeleteOBSPLAN = new PriteTra.UI.GlassButton();
			label7 = new System.Windows.Forms.Label();
			AddTRTMPLAN = new PriteTra.UI.GlassButton();
			DeleteTRTMPLAN = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			SuspendLayout();
			// 
			// Label
			// 
			Label.AutoSize = true;
			Label.BackColor = System.Drawing.Color.Transparent;
			Label.Location = new System.Drawing.Point(0, 8);
			Label.Name = "Label";
			Label.Size = new System.Drawing.Size(93, 13);
			Label.TabIndex = 0;
			Label.Text = "Тип консилиума:";
			// 
			// VimisInnerDiagnosissLabel
			// 
			VimisInnerDiagnosissLabel.AutoSize = true;
			VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(0, 324);
			VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
			VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(207, 13);
			VimisInnerDiagnosissLabel.TabIndex = 11;
			VimisInnerDiagnosissLabel.Text = "Особое мнение участника консилиума:";
			// 
			// EhrRusMvuebujfjgVCLibLinkBox
			// 
			EhrRusMvuebujfjgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRusMvuebujfjgVCLibLinkBox.EnteredText = "";
			EhrRusMvuebujfjgVCLibLinkBox.Location = new System.Drawing.Point(3, 27);
			EhrRusMvuebujfjgVCLibLinkBox.Name = "EhrRusMvuebujfjgVCLibLinkBox";
			EhrRusMvuebujfjgVCLibLinkBox.Size = new System.Drawing.Size(431, 20);
			EhrRusMvuebujfjgVCLibLinkBox.TabIndex = 1;
			// 
			// AnamnezLabel
			// 
			AnamnezLabel.AutoSize = true;
			AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
			AnamnezLabel.Location = new System.Drawing.Point(0, 50);
			AnamnezLabel.Name = "AnamnezLabel";
			AnamnezLabel.Size = new System.Drawing.Size(100, 13);
			AnamnezLabel.TabIndex = 2;
			AnamnezLabel.Text = "Номер протокола:";
			// 
			// DocNumberDbcTextBox
			// 
			DocNumberDbcTextBox.Location = new System.Drawing.Point(3, 69);
			DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			DocNumberDbcTextBox.Size = new System.Drawing.Size(431, 20);
			DocNumberDbcTextBox.TabIndex = 3;
			// 
			// CdaConsiliumSpecopinionsDbcListView
			// 
			CdaConsiliumSpecopinionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			CdaConsiliumSpecopinionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader6});
			CdaConsiliumSpecopinionsDbcListView.FullRowSelect = true;
			CdaConsiliumSpecopinionsDbcListView.GridLines = true;
			CdaConsiliumSpecopinionsDbcListView.HideSelection = false;
			CdaConsiliumSpecopinionsDbcListView.Location = new System.Drawing.Point(3, 343);
			CdaConsiliumSpecopinionsDbcListView.MultiSelect = false;
			CdaConsiliumSpecopinionsDbcListView.Name = "CdaConsiliumSpecopinionsDbcListView";
			CdaConsiliumSpecopinionsDbcListView.SelectedObject = null;
			CdaConsiliumSpecopinionsDbcListView.Size = new System.Drawing.Size(431, 106);
			CdaConsiliumSpecopinionsDbcListView.StyleType = null;
			CdaConsiliumSpecopinionsDbcListView.TabIndex = 12;
			CdaConsiliumSpecopinionsDbcListView.UseCompatibleStateImageBehavior = false;
			CdaConsiliumSpecopinionsDbcListView.View = System.Windows.Forms.View.Details;
			CdaConsiliumSpecopinionsDbcListView.ViewFilter = null;
			CdaConsiliumSpecopinionsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(CdaConsiliumSpecopinionsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			columnHeader6.Text = "Особое мнение";
			columnHeader6.Width = 400;
			// 
			// EhrRusU311I1V534VcLibLinkBox
			// 
			EhrRusU311I1V534VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRusU311I1V534VcLibLinkBox.EnteredText = "";
			EhrRusU311I1V534VcLibLinkBox.Location = new System.Drawing.Point(3, 111);
			EhrRusU311I1V534VcLibLinkBox.Name = "EhrRusU311I1V534VcLibLinkBox";
			EhrRusU311I1V534VcLibLinkBox.Size = new System.Drawing.Size(431, 20);
			EhrRusU311I1V534VcLibLinkBox.TabIndex = 5;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Location = new System.Drawing.Point(0, 92);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(100, 13);
			label1.TabIndex = 4;
			label1.Text = "Цель консилиума:";
			// 
			// EhrRus6hi4t2e908VcLibLinkBox
			// 
			EhrRus6hi4t2e908VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRus6hi4t2e908VcLibLinkBox.EnteredText = "";
			EhrRus6hi4t2e908VcLibLinkBox.Location = new System.Drawing.Point(3, 153);
			EhrRus6hi4t2e908VcLibLinkBox.Name = "EhrRus6hi4t2e908VcLibLinkBox";
			EhrRus6hi4t2e908VcLibLinkBox.Size = new System.Drawing.Size(431, 20);
			EhrRus6hi4t2e908VcLibLinkBox.TabIndex = 7;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Location = new System.Drawing.Point(0, 134);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(111, 13);
			label2.TabIndex = 6;
			label2.Text = "Форма консилиума:";
			// 
			// IsTelemedicineTechnologiesUsedDbcCheckBox
			// 
			IsTelemedicineTechnologiesUsedDbcCheckBox.AutoSize = true;
			IsTelemedicineTechnologiesUsedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			IsTelemedicineTechnologiesUsedDbcCheckBox.Location = new System.Drawing.Point(3, 179);
			IsTelemedicineTechnologiesUsedDbcCheckBox.Name = "IsTelemedicineTechnologiesUsedDbcCheckBox";
			IsTelemedicineTechnologiesUsedDbcCheckBox.Size = new System.Drawing.Size(243, 17);
			IsTelemedicineTechnologiesUsedDbcCheckBox.TabIndex = 8;
			IsTelemedicineTechnologiesUsedDbcCheckBox.Text = "Применение телемедицинских технологий";
			IsTelemedicineTechnologiesUsedDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// ConsiliumProtocolDbcTextBox
			// 
			ConsiliumProtocolDbcTextBox.Location = new System.Drawing.Point(3, 218);
			ConsiliumProtocolDbcTextBox.Multiline = true;
			ConsiliumProtocolDbcTextBox.Name = "ConsiliumProtocolDbcTextBox";
			ConsiliumProtocolDbcTextBox.Size = new System.Drawing.Size(431, 103);
			ConsiliumProtocolDbcTextBox.TabIndex = 10;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = System.Drawing.Color.Transparent;
			label3.Location = new System.Drawing.Point(0, 199);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(123, 13);
			label3.TabIndex = 9;
			label3.Text = "Протокол консилиума:";
			// 
			// DeleteDGN
			// 
			DeleteDGN.BackColor = System.Drawing.Color.White;
			DeleteDGN.CornerRadius = 1;
			DeleteDGN.Image = global::AKUZ.Client.Properties.Resources.delete1;
			DeleteDGN.Location = new System.Drawing.Point(404, 455);
			DeleteDGN.Name = "DeleteDGN";
			DeleteDGN.Size = new System.Drawing.Size(30, 23);
			DeleteDGN.TabIndex = 15;
			DeleteDGN.Click += new System.EventHandler(OnObjectEdition);
			// 
			// AddDGN
			// 
			AddDGN.BackColor = System.Drawing.Color.White;
			AddDGN.CornerRadius = 1;
			AddDGN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			AddDGN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			AddDGN.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			AddDGN.Location = new System.Drawing.Point(323, 455);
			AddDGN.Name = "AddDGN";
			AddDGN.Size = new System.Drawing.Size(75, 23);
			AddDGN.TabIndex = 14;
			AddDGN.Tag = "CDA_SECTION_CONSILIUM";
			AddDGN.Text = "Добавить";
			AddDGN.Click += new System.EventHandler(OnObjectEdition);
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.Location = new System.Drawing.Point(3, 460);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(70, 13);
			label4.TabIndex = 13;
			label4.Text = "ДИАГНОЗЫ";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.BackColor = System.Drawing.Color.Transparent;
			label5.Location = new System.Drawing.Point(3, 489);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(141, 13);
			label5.TabIndex = 16;
			label5.Text = "РЕШЕНИЕ КОНСИЛИУМА";
			// 
			// AddCONSILIUMDECISION
			// 
			AddCONSILIUMDECISION.BackColor = System.Drawing.Color.White;
			AddCONSILIUMDECISION.CornerRadius = 1;
			AddCONSILIUMDECISION.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			AddCONSILIUMDECISION.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			AddCONSILIUMDECISION.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			AddCONSILIUMDECISION.Location = new System.Drawing.Point(323, 484);
			AddCONSILIUMDECISION.Name = "AddCONSILIUMDECISION";
			AddCONSILIUMDECISION.Size = new System.Drawing.Size(75, 23);
			AddCONSILIUMDECISION.TabIndex = 17;
			AddCONSILIUMDECISION.Tag = "CDA_SECTION_CONSILIUM";
			AddCONSILIUMDECISION.Text = "Добавить";
			AddCONSILIUMDECISION.Click += new System.EventHandler(OnObjectEdition);
			// 
			// DeleteCONSILIUMDECISION
			// 
			DeleteCONSILIUMDECISION.BackColor = System.Drawing.Color.White;
			DeleteCONSILIUMDECISION.CornerRadius = 1;
			DeleteCONSILIUMDECISION.Image = global::AKUZ.Client.Properties.Resources.delete1;
			DeleteCONSILIUMDECISION.Location = new System.Drawing.Point(404, 484);
			DeleteCONSILIUMDECISION.Name = "DeleteCONSILIUMDECISION";
			DeleteCONSILIUMDECISION.Size = new System.Drawing.Size(30, 23);
			DeleteCONSILIUMDECISION.TabIndex = 18;
			DeleteCONSILIUMDECISION.Click += new System.EventHandler(OnObjectEdition);
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.Location = new System.Drawing.Point(3, 518);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(133, 13);
			label6.TabIndex = 19;
			label6.Text = "ПЛАН ОБСЛЕДОВАНИЯ";
			// 
			// AddOBSPLAN
			// 
			AddOBSPLAN.BackColor = System.Drawing.Color.White;
			AddOBSPLAN.CornerRadius = 1;
			AddOBSPLAN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			AddOBSPLAN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			AddOBSPLAN.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			AddOBSPLAN.Location = new System.Drawing.Point(323, 513);
			AddOBSPLAN.Name = "AddOBSPLAN";
			AddOBSPLAN.Size = new System.Drawing.Size(75, 23);
			AddOBSPLAN.TabIndex = 20;
			AddOBSPLAN.Tag = "CDA_SECTION_CONSILIUM";
			AddOBSPLAN.Text = "Добавить";
			AddOBSPLAN.Click += new System.EventHandler(OnObjectEdition);
			// 
			// DeleteOBSPLAN
			// 
			DeleteOBSPLAN.BackColor = System.Drawing.Color.White;
			DeleteOBSPLAN.CornerRadius = 1;
			DeleteOBSPLAN.Image = global::AKUZ.Client.Properties.Resources.delete1;
			DeleteOBSPLAN.Location = new System.Drawing.Point(404, 513);
			DeleteOBSPLAN.Name = "DeleteOBSPLAN";
			DeleteOBSPLAN.Size = new System.Drawing.Size(30, 23);
			DeleteOBSPLAN.TabIndex = 21;
			DeleteOBSPLAN.Click += new System.EventHandler(OnObjectEdition);
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.BackColor = System.Drawing.Color.Transparent;
			label7.Location = new System.Drawing.Point(3, 547);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(95, 13);
			label7.TabIndex = 22;
			label7.Text = "ПЛАН ЛЕЧЕНИЯ";
			// 
			// AddTRTMPLAN
			// 
			AddTRTMPLAN.BackColor = System.Drawing.Color.White;
			AddTRTMPLAN.CornerRadius = 1;
			AddTRTMPLAN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			AddTRTMPLAN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			AddTRTMPLAN.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			AddTRTMPLAN.Location = new System.Drawing.Point(323, 542);
			AddTRTMPLAN.Name = "AddTRTMPLAN";
			AddTRTMPLAN.Size = new System.Drawing.Size(75, 23);
			AddTRTMPLAN.TabIndex = 23;
			AddTRTMPLAN.Tag = "CDA_SECTION_CONSILIUM";
			AddTRTMPLAN.Text = "Добавить";
			AddTRTMPLAN.Click += new System.EventHandler(OnObjectEdition);
			// 
			// DeleteTRTMPLAN
			// 
			DeleteTRTMPLAN.BackColor = System.Drawing.Color.White;
			DeleteTRTMPLAN.CornerRadius = 1;
			DeleteTRTMPLAN.Image = global::AKUZ.Client.Properties.Resources.delete1;
			DeleteTRTMPLAN.Location = new System.Drawing.Point(404, 542);
			DeleteTRTMPLAN.Name = "DeleteTRTMPLAN";
			DeleteTRTMPLAN.Size = new System.Drawing.Size(30, 23);
			DeleteTRTMPLAN.TabIndex = 24;
			DeleteTRTMPLAN.Click += new System.EventHandler(OnObjectEdition);
			// 
			// CdaSectionConsiliumForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(DeleteTRTMPLAN);
			Controls.Add(DeleteOBSPLAN);
			Controls.Add(DeleteCONSILIUMDECISION);
			Controls.Add(DeleteDGN);
			Controls.Add(AddTRTMPLAN);
			Controls.Add(AddOBSPLAN);
			Controls.Add(AddCONSILIUMDECISION);
			Controls.Add(AddDGN);
			Controls.Add(IsTelemedicineTechnologiesUsedDbcCheckBox);
			Controls.Add(CdaConsiliumSpecopinionsDbcListView);
			Controls.Add(label3);
			Controls.Add(AnamnezLabel);
			Controls.Add(ConsiliumProtocolDbcTextBox);
			Controls.Add(DocNumberDbcTextBox);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(Label);
			Controls.Add(label7);
			Controls.Add(EhrRus6hi4t2e908VcLibLinkBox);
			Controls.Add(label6);
			Controls.Add(EhrRusU311I1V534VcLibLinkBox);
			Controls.Add(label5);
			Controls.Add(EhrRusMvuebujfjgVCLibLinkBox);
			Controls.Add(label4);
			Controls.Add(VimisInnerDiagnosissLabel);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(442, 576);
			MinimumSize = new System.Drawing.Size(442, 576);
			Name = "CdaSectionConsiliumForm";
			Size = new System.Drawing.Size(442, 576);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
	}
}
