/*
 * Edits an allergic anamnesis record (PREGNANT_ALLERGIC_ANAMNESIS) in a fixed-size data form. A
 * date box, a reaction text box and a type combo box are bound to the record's attributes. A list
 * view shows the record's allergen link children by the linked directory entry's allergen and
 * description. Rows are added through the list view's OnAdd handler: it opens a modal multi-select
 * allergen list that hides entries already linked, creates a link child for each pick and hands
 * the new links back through the event arguments.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
namespace AKUZ.Client
{
	public class PregnantAllergicAnamnesisForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox AllergicReactionDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl AllergicTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label AllergicReactionLabel;
		private System.Windows.Forms.Label AllergicTypeLabel;
		private System.Windows.Forms.Label PregnantAnamnesisAllergenLinksLabel;
		private PriteTra.UI.VCLibDateBox ActualDateBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibListView AllergenListView;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ColumnHeader columnHeader1;

		/// <summary>
		/// Casts the base form's current data object, so an InvalidCastException follows if the
		/// form holds an object of another entity type.
		/// </summary>
		private PREGNANT_ALLERGIC_ANAMNESIS PregnantAllergicAnamnesis
		{
			get{return (PREGNANT_ALLERGIC_ANAMNESIS)base.DataObjectAtPath;}
		}

		public PregnantAllergicAnamnesisForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its attribute path before Connect; the list view also gets its
		/// Attributes before Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.AllergicReactionDbcTextBox.SetDataPath(PREGNANT_ALLERGIC_ANAMNESIS.siaAllergicReaction);
			this.Connect(this.AllergicReactionDbcTextBox);

			this.AllergicTypeDbcComboBoxTbl.SetDataPath(PREGNANT_ALLERGIC_ANAMNESIS.sichAllergicType);
			this.Connect(this.AllergicTypeDbcComboBoxTbl);

			this.ActualDateBox.SetDataPath(PREGNANT_ALLERGIC_ANAMNESIS.siaActualDate);
			this.Connect(this.ActualDateBox);

			// The list view's own path is the child link collection, while the two attribute paths
			// below step from each link through its directory reference, one path per column in
			// the same order as the column headers.
			this.AllergenListView.SetDataPath(new Path(PREGNANT_ALLERGIC_ANAMNESIS.sicPregnantAnamnesisAllergenLinks));
			PathsList attrs = new PathsList();
			attrs.Add(new Path(PREGNANT_ANAMNESIS_ALLERGEN_LINK.sipDirectoryOfAllergens, DIRECTORY_OF_ALLERGENS.siaAllergen));
			attrs.Add(new Path(PREGNANT_ANAMNESIS_ALLERGEN_LINK.sipDirectoryOfAllergens, DIRECTORY_OF_ALLERGENS.siaDescr));
			this.AllergenListView.Attributes = attrs;
			this.Connect(this.AllergenListView);
		}

		/// <summary>
		/// Collects the directory IDs of every existing link so the chooser can leave them out. For
		/// example, if the links point at IDs 3 and 7, the hidden NotIn filter offers every
		/// allergen except those two.
		/// </summary>
		private void PregnantAnamnesisAllergenLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			LexemList alreadyAdded = new LexemList();
			foreach(PREGNANT_ANAMNESIS_ALLERGEN_LINK link in this.PregnantAllergicAnamnesis.PregnantAnamnesisAllergenLinks)
			{
				alreadyAdded.Add(new ConstOperand(link.DirectoryOfAllergens.DirectoryOfAllergensID.Value));
			}
			PathsCollection atds = new PathsCollection();
			atds.Add(DIRECTORY_OF_ALLERGENS.siaAllergen);
			atds.Add(DIRECTORY_OF_ALLERGENS.siaDescr);

			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "AKUZ.DIRECTORY_OF_ALLERGENS";
			parameters.HiddenFilterLexem = new Criterion(DIRECTORY_OF_ALLERGENS.siaDirectoryOfAllergensID, alreadyAdded, CriterionOperator.NotIn, true);
			parameters.Caption = "Выберите аллергены";
			parameters.FetchAttributes = atds;
			parameters.MultiSelect = true;
			// Each chosen allergen becomes a new link child in the record's collection and is also
			// added to e.DataObjects, which returns it to the list view that raised OnAdd; an
			// empty selection adds nothing.
			foreach (DIRECTORY_OF_ALLERGENS allergen in OpenListProcess.OpenListModalMultiSelect(parameters))
			{
				PREGNANT_ANAMNESIS_ALLERGEN_LINK link = (PREGNANT_ANAMNESIS_ALLERGEN_LINK) this.PregnantAllergicAnamnesis.PregnantAnamnesisAllergenLinks.AddNewChild();
				link.DirectoryOfAllergens = allergen;
				e.DataObjects.Add(link);
			}

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on explicit disposal, while the base Dispose runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AllergicReactionLabel = new System.Windows.Forms.Label();
			this.AllergicTypeLabel = new System.Windows.Forms.Label();
			this.PregnantAnamnesisAllergenLinksLabel = new System.Windows.Forms.Label();
			this.AllergicReactionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AllergicTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ActualDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.AllergenListView = new PriteTra.UI.VCLibListView();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// AllergicReactionLabel
			// 
			this.AllergicReactionLabel.AutoSize = true;
			this.AllergicReactionLabel.Location = new System.Drawing.Point(3, 32);
			this.AllergicReactionLabel.Name = "AllergicReactionLabel";
			this.AllergicReactionLabel.Size = new System.Drawing.Size(132, 13);
			this.AllergicReactionLabel.TabIndex = 4;
			this.AllergicReactionLabel.Text = "Аллергическая реакция:";
			// 
			// AllergicTypeLabel
			// 
			this.AllergicTypeLabel.AutoSize = true;
			this.AllergicTypeLabel.Location = new System.Drawing.Point(268, 6);
			this.AllergicTypeLabel.Name = "AllergicTypeLabel";
			this.AllergicTypeLabel.Size = new System.Drawing.Size(150, 13);
			this.AllergicTypeLabel.TabIndex = 2;
			this.AllergicTypeLabel.Text = "Тип аллергической реакции";
			// 
			// PregnantAnamnesisAllergenLinksLabel
			// 
			this.PregnantAnamnesisAllergenLinksLabel.AutoSize = true;
			this.PregnantAnamnesisAllergenLinksLabel.Location = new System.Drawing.Point(3, 118);
			this.PregnantAnamnesisAllergenLinksLabel.Name = "PregnantAnamnesisAllergenLinksLabel";
			this.PregnantAnamnesisAllergenLinksLabel.Size = new System.Drawing.Size(66, 13);
			this.PregnantAnamnesisAllergenLinksLabel.TabIndex = 6;
			this.PregnantAnamnesisAllergenLinksLabel.Text = "Аллергены:";
			// 
			// AllergicReactionDbcTextBox
			// 
			this.AllergicReactionDbcTextBox.Location = new System.Drawing.Point(3, 48);
			this.AllergicReactionDbcTextBox.Multiline = true;
			this.AllergicReactionDbcTextBox.Name = "AllergicReactionDbcTextBox";
			this.AllergicReactionDbcTextBox.Size = new System.Drawing.Size(555, 61);
			this.AllergicReactionDbcTextBox.TabIndex = 5;
			// 
			// AllergicTypeDbcComboBoxTbl
			// 
			this.AllergicTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.AllergicTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AllergicTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.AllergicTypeDbcComboBoxTbl.Location = new System.Drawing.Point(424, 3);
			this.AllergicTypeDbcComboBoxTbl.Name = "AllergicTypeDbcComboBoxTbl";
			this.AllergicTypeDbcComboBoxTbl.Size = new System.Drawing.Size(134, 21);
			this.AllergicTypeDbcComboBoxTbl.TabIndex = 3;
			// 
			// ActualDateBox
			// 
			this.ActualDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ActualDateBox.EditTextInShortDateFromat = true;
			this.ActualDateBox.Location = new System.Drawing.Point(109, 3);
			this.ActualDateBox.Name = "ActualDateBox";
			this.ActualDateBox.Size = new System.Drawing.Size(122, 20);
			this.ActualDateBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Дата регистрации";
			// 
			// AllergenListView
			// 
			this.AllergenListView.CanOpenObjects = false;
			this.AllergenListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.columnHeader24,
																							   this.columnHeader1});
			this.AllergenListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.AllergenListView.FullRowSelect = true;
			this.AllergenListView.GridLines = true;
			this.AllergenListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.AllergenListView.HideSelection = false;
			this.AllergenListView.Location = new System.Drawing.Point(3, 134);
			this.AllergenListView.MultiSelect = false;
			this.AllergenListView.Name = "AllergenListView";
			this.AllergenListView.SelectedObject = null;
			this.AllergenListView.ShowItemToolTips = true;
			this.AllergenListView.Size = new System.Drawing.Size(555, 100);
			this.AllergenListView.StyleType = null;
			this.AllergenListView.TabIndex = 7;
			this.AllergenListView.UseCompatibleStateImageBehavior = false;
			this.AllergenListView.View = System.Windows.Forms.View.Details;
			this.AllergenListView.ViewFilter = null;
			this.AllergenListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PregnantAnamnesisAllergenLinksDbcListView2_OnAdd);
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = "Аллерген";
			this.columnHeader24.Width = 250;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Описание";
			this.columnHeader1.Width = 288;
			// 
			// PregnantAllergicAnamnesisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.AllergicReactionDbcTextBox);
			this.Controls.Add(this.AllergenListView);
			this.Controls.Add(this.ActualDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AllergicReactionLabel);
			this.Controls.Add(this.AllergicTypeLabel);
			this.Controls.Add(this.AllergicTypeDbcComboBoxTbl);
			this.Controls.Add(this.PregnantAnamnesisAllergenLinksLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(561, 237);
			this.MinimumSize = new System.Drawing.Size(561, 237);
			this.Name = "PregnantAllergicAnamnesisForm";
			this.Size = new System.Drawing.Size(561, 237);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
