/*
 * Edits one ONK_TREATMENT record. CustomInitControls binds each editor to an attribute or
 * collection path of that record. Adding a condition treatment starts from the link label or the
 * list's add request, which both open one context menu. Each menu item creates one kind of therapy
 * object, opens it in its own form, and adds the result to the OnkConditionTreats collection only
 * when that form returns an object of the expected type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Lookup;

namespace AKUZ.Client
{
	public class OnkTreatmentForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibDateBox SpecialTreatDateBeginVCLibDateBox;
		private VCLibDateBox SpecialTreatDateEndVCLibDateBox;
		private DbcComboBoxTbl FirstTumorTreatmentDbcComboBoxTbl;
		private VCLibLinkBox IncompleteRadicalTreatCausesVCLibLinkBox;
		private DbcComboBoxTbl LateTreatmentComplDbcComboBoxTbl;
		private VCLibLinkBox TreatmentComplVCLibLinkBox;
		private DbcListView2 OnkConditionTreatsDbcListView2;
		private DbcListView2 OnkSurgicalOperationsDbcListView2;
		private System.Windows.Forms.Label SpecialTreatDateBeginLabel;
		private System.Windows.Forms.Label SpecialTreatDateEndLabel;
		private System.Windows.Forms.Label FirstTumorTreatmentLabel;
		private System.Windows.Forms.Label IncompleteRadicalTreatCausesLabel;
		private System.Windows.Forms.Label LateTreatmentComplLabel;
		private System.Windows.Forms.Label TreatmentComplLabel;
		private System.Windows.Forms.Label OnkConditionTreatsLabel;
		private System.Windows.Forms.Label OnkSurgicalOperationsLabel;
		/// <summary>
		/// Shared by linkLabel1 and the OnkConditionTreats list, so both routes reach the same
		/// three creation handlers.
		/// </summary>
		private ContextMenuStrip AddContextMenuStrip;
		private LinkLabel linkLabel1;
        private ToolStripMenuItem HormonStripMenuItem;
        private ToolStripMenuItem ChemoStripMenuItem;
        private ToolStripMenuItem RadioStripMenuItem;

        /// <summary>
        /// Hard cast: a bound object of another type throws InvalidCastException, while a null
        /// DataObjectAtPath comes back as null.
        /// </summary>
        private ONK_TREATMENT OnkTreatment
		{
			get { return (ONK_TREATMENT)this.DataObjectAtPath; }
		}

		public OnkTreatmentForm()
		{
			InitializeComponent();
        }


		/// <summary>
		/// Each control gets its data path before it is connected to the form. Scalar attributes
		/// pass their identifier directly, while the two collections are wrapped in a Path.
		/// </summary>
		protected override void CustomInitControls()
		{
			SpecialTreatDateBeginVCLibDateBox.SetDataPath(ONK_TREATMENT.siaSpecialTreatDateBegin);
            this.Connect(SpecialTreatDateBeginVCLibDateBox);
			SpecialTreatDateEndVCLibDateBox.SetDataPath(ONK_TREATMENT.siaSpecialTreatDateEnd);
            this.Connect(SpecialTreatDateEndVCLibDateBox);
			FirstTumorTreatmentDbcComboBoxTbl.SetDataPath(ONK_TREATMENT.sichFirstTumorTreatment);
            this.Connect(FirstTumorTreatmentDbcComboBoxTbl);
            IncompleteRadicalTreatCausesVCLibLinkBox.SetDataPath(ONK_TREATMENT.sipIncompleteRadicalTreatCauses);
            this.Connect(IncompleteRadicalTreatCausesVCLibLinkBox);
            LateTreatmentComplDbcComboBoxTbl.SetDataPath(ONK_TREATMENT.sichLateTreatmentCompl);
            this.Connect(LateTreatmentComplDbcComboBoxTbl);
            TreatmentComplVCLibLinkBox.SetDataPath(ONK_TREATMENT.sipTreatmentCompl);
            this.Connect(TreatmentComplVCLibLinkBox);
            OnkConditionTreatsDbcListView2.SetDataPath(new PriteTra.Expression.Path(ONK_TREATMENT.sicOnkConditionTreats));
            this.Connect(OnkConditionTreatsDbcListView2);
            OnkSurgicalOperationsDbcListView2.SetDataPath(new PriteTra.Expression.Path(ONK_TREATMENT.sicOnkSurgicalOperations));
            this.Connect(OnkSurgicalOperationsDbcListView2);
		}


        /// <summary>
        /// The link is disabled under ForceReadOnly so no treatment can be added that way. It is
        /// set before the base refresh so the state is current whenever data is reloaded.
        /// </summary>
        public override void RefreshData()
        {
            linkLabel1.Enabled = !ForceReadOnly;

            base.RefreshData();
        }


        private void HormonStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new therapy object is created in the same apartment as the edited treatment and
            // given its back-reference before any form sees it.
            ONK_HORMONIMMUNTHERAPIE OnkCondTreat = (ONK_HORMONIMMUNTHERAPIE)OnkTreatment.Apartment.GetInstance("AKUZ.ONK_HORMONIMMUNTHERAPIE", true);
            OnkCondTreat.OnkTreatment = OnkTreatment;

            // The `as` cast turns both a null result and a result of another type into null.
            OnkCondTreat = OpenFormProcess.Run(OnkCondTreat, true, "ONKO", this, new PriteTra.Expression.Path(ONK_TREATMENT.sicOnkConditionTreats)) as ONK_HORMONIMMUNTHERAPIE;

            // Only a returned object is added. SetDirty then flags the form as changed, and
            // RefreshData reloads the list and re-checks the link state.
            if (OnkCondTreat != null)
            {
                OnkTreatment.OnkConditionTreats.Add(OnkCondTreat);
                SetDirty();
                RefreshData();
            }
        }

        private void ChemoStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the hormone handler, using the chemotherapy type.
            ONK_CHEMOTHERAPY OnkCondTreat = (ONK_CHEMOTHERAPY)OnkTreatment.Apartment.GetInstance("AKUZ.ONK_CHEMOTHERAPY", true);
            OnkCondTreat.OnkTreatment = OnkTreatment;

            OnkCondTreat = OpenFormProcess.Run(OnkCondTreat, true, "ONKO", this, new PriteTra.Expression.Path(ONK_TREATMENT.sicOnkConditionTreats)) as ONK_CHEMOTHERAPY;

            if (OnkCondTreat != null)
            {
                OnkTreatment.OnkConditionTreats.Add(OnkCondTreat);
                SetDirty();
                RefreshData();
            }
        }

        private void RadioStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the hormone handler, using the radiation therapy type.
            ONK_RADIATION_THERAPY OnkCondTreat = (ONK_RADIATION_THERAPY)OnkTreatment.Apartment.GetInstance("AKUZ.ONK_RADIATION_THERAPY", true);
            OnkCondTreat.OnkTreatment = OnkTreatment;

            OnkCondTreat = OpenFormProcess.Run(OnkCondTreat, true, "ONKO", this, new PriteTra.Expression.Path(ONK_TREATMENT.sicOnkConditionTreats)) as ONK_RADIATION_THERAPY;

            if (OnkCondTreat != null)
            {
                OnkTreatment.OnkConditionTreats.Add(OnkCondTreat);
                SetDirty();
                RefreshData();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // MousePosition is in screen coordinates, which Show expects, so the menu opens at the
            // cursor.
            AddContextMenuStrip.Show(MousePosition);
        }

        private void OnkConditionTreatsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The cancel arguments are left untouched. The list's add request only opens the
            // shared menu, so new items are created through the three handlers.
            AddContextMenuStrip.Show(MousePosition);
        }




        #region Component Designer generated code
        /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns AddContextMenuStrip, because the menu was constructed with this
			// container. Disposing it therefore also disposes the menu.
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.SpecialTreatDateBeginLabel = new System.Windows.Forms.Label();
            this.SpecialTreatDateEndLabel = new System.Windows.Forms.Label();
            this.FirstTumorTreatmentLabel = new System.Windows.Forms.Label();
            this.IncompleteRadicalTreatCausesLabel = new System.Windows.Forms.Label();
            this.LateTreatmentComplLabel = new System.Windows.Forms.Label();
            this.TreatmentComplLabel = new System.Windows.Forms.Label();
            this.OnkConditionTreatsLabel = new System.Windows.Forms.Label();
            this.OnkSurgicalOperationsLabel = new System.Windows.Forms.Label();
            this.SpecialTreatDateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SpecialTreatDateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FirstTumorTreatmentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.IncompleteRadicalTreatCausesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LateTreatmentComplDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TreatmentComplVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OnkConditionTreatsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.OnkSurgicalOperationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.HormonStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChemoStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RadioStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.AddContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // SpecialTreatDateBeginLabel
            // 
            this.SpecialTreatDateBeginLabel.AutoSize = true;
            this.SpecialTreatDateBeginLabel.Location = new System.Drawing.Point(1, 6);
            this.SpecialTreatDateBeginLabel.Name = "SpecialTreatDateBeginLabel";
            this.SpecialTreatDateBeginLabel.Size = new System.Drawing.Size(189, 13);
            this.SpecialTreatDateBeginLabel.TabIndex = 0;
            this.SpecialTreatDateBeginLabel.Text = "Дата начала специального лечения";
            // 
            // SpecialTreatDateEndLabel
            // 
            this.SpecialTreatDateEndLabel.AutoSize = true;
            this.SpecialTreatDateEndLabel.Location = new System.Drawing.Point(1, 32);
            this.SpecialTreatDateEndLabel.Name = "SpecialTreatDateEndLabel";
            this.SpecialTreatDateEndLabel.Size = new System.Drawing.Size(207, 13);
            this.SpecialTreatDateEndLabel.TabIndex = 2;
            this.SpecialTreatDateEndLabel.Text = "Дата окончания специального лечения";
            // 
            // FirstTumorTreatmentLabel
            // 
            this.FirstTumorTreatmentLabel.AutoSize = true;
            this.FirstTumorTreatmentLabel.Location = new System.Drawing.Point(1, 58);
            this.FirstTumorTreatmentLabel.Name = "FirstTumorTreatmentLabel";
            this.FirstTumorTreatmentLabel.Size = new System.Drawing.Size(218, 13);
            this.FirstTumorTreatmentLabel.TabIndex = 4;
            this.FirstTumorTreatmentLabel.Text = "Проведенное лечение первичной опухоли";
            // 
            // IncompleteRadicalTreatCausesLabel
            // 
            this.IncompleteRadicalTreatCausesLabel.AutoSize = true;
            this.IncompleteRadicalTreatCausesLabel.Location = new System.Drawing.Point(1, 85);
            this.IncompleteRadicalTreatCausesLabel.Name = "IncompleteRadicalTreatCausesLabel";
            this.IncompleteRadicalTreatCausesLabel.Size = new System.Drawing.Size(186, 13);
            this.IncompleteRadicalTreatCausesLabel.TabIndex = 6;
            this.IncompleteRadicalTreatCausesLabel.Text = "Радикальне лечение не завершено";
            // 
            // LateTreatmentComplLabel
            // 
            this.LateTreatmentComplLabel.AutoSize = true;
            this.LateTreatmentComplLabel.Location = new System.Drawing.Point(1, 111);
            this.LateTreatmentComplLabel.Name = "LateTreatmentComplLabel";
            this.LateTreatmentComplLabel.Size = new System.Drawing.Size(163, 13);
            this.LateTreatmentComplLabel.TabIndex = 8;
            this.LateTreatmentComplLabel.Text = "Поздние осложнения лечения:";
            // 
            // TreatmentComplLabel
            // 
            this.TreatmentComplLabel.AutoSize = true;
            this.TreatmentComplLabel.Location = new System.Drawing.Point(1, 138);
            this.TreatmentComplLabel.Name = "TreatmentComplLabel";
            this.TreatmentComplLabel.Size = new System.Drawing.Size(71, 13);
            this.TreatmentComplLabel.TabIndex = 10;
            this.TreatmentComplLabel.Text = "Осложнение";
            // 
            // OnkConditionTreatsLabel
            // 
            this.OnkConditionTreatsLabel.AutoSize = true;
            this.OnkConditionTreatsLabel.Location = new System.Drawing.Point(1, 158);
            this.OnkConditionTreatsLabel.Name = "OnkConditionTreatsLabel";
            this.OnkConditionTreatsLabel.Size = new System.Drawing.Size(154, 13);
            this.OnkConditionTreatsLabel.TabIndex = 12;
            this.OnkConditionTreatsLabel.Text = "Курс лечения больного ЗНО:";
            // 
            // OnkSurgicalOperationsLabel
            // 
            this.OnkSurgicalOperationsLabel.AutoSize = true;
            this.OnkSurgicalOperationsLabel.Location = new System.Drawing.Point(1, 277);
            this.OnkSurgicalOperationsLabel.Name = "OnkSurgicalOperationsLabel";
            this.OnkSurgicalOperationsLabel.Size = new System.Drawing.Size(206, 13);
            this.OnkSurgicalOperationsLabel.TabIndex = 14;
            this.OnkSurgicalOperationsLabel.Text = "Хирургическое лечение больного ЗНО:";
            // 
            // SpecialTreatDateBeginVCLibDateBox
            // 
            this.SpecialTreatDateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialTreatDateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.SpecialTreatDateBeginVCLibDateBox.Location = new System.Drawing.Point(375, 3);
            this.SpecialTreatDateBeginVCLibDateBox.Name = "SpecialTreatDateBeginVCLibDateBox";
            this.SpecialTreatDateBeginVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.SpecialTreatDateBeginVCLibDateBox.TabIndex = 1;
            // 
            // SpecialTreatDateEndVCLibDateBox
            // 
            this.SpecialTreatDateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialTreatDateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.SpecialTreatDateEndVCLibDateBox.Location = new System.Drawing.Point(375, 29);
            this.SpecialTreatDateEndVCLibDateBox.Name = "SpecialTreatDateEndVCLibDateBox";
            this.SpecialTreatDateEndVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.SpecialTreatDateEndVCLibDateBox.TabIndex = 3;
            // 
            // FirstTumorTreatmentDbcComboBoxTbl
            // 
            this.FirstTumorTreatmentDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FirstTumorTreatmentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstTumorTreatmentDbcComboBoxTbl.FormattingEnabled = true;
            this.FirstTumorTreatmentDbcComboBoxTbl.Location = new System.Drawing.Point(225, 55);
            this.FirstTumorTreatmentDbcComboBoxTbl.Name = "FirstTumorTreatmentDbcComboBoxTbl";
            this.FirstTumorTreatmentDbcComboBoxTbl.Size = new System.Drawing.Size(293, 21);
            this.FirstTumorTreatmentDbcComboBoxTbl.TabIndex = 5;
            // 
            // IncompleteRadicalTreatCausesVCLibLinkBox
            // 
            this.IncompleteRadicalTreatCausesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IncompleteRadicalTreatCausesVCLibLinkBox.EnteredText = "";
            this.IncompleteRadicalTreatCausesVCLibLinkBox.Location = new System.Drawing.Point(225, 82);
            this.IncompleteRadicalTreatCausesVCLibLinkBox.Name = "IncompleteRadicalTreatCausesVCLibLinkBox";
            this.IncompleteRadicalTreatCausesVCLibLinkBox.Size = new System.Drawing.Size(293, 20);
            this.IncompleteRadicalTreatCausesVCLibLinkBox.TabIndex = 7;
            // 
            // LateTreatmentComplDbcComboBoxTbl
            // 
            this.LateTreatmentComplDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.LateTreatmentComplDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LateTreatmentComplDbcComboBoxTbl.FormattingEnabled = true;
            this.LateTreatmentComplDbcComboBoxTbl.Location = new System.Drawing.Point(225, 108);
            this.LateTreatmentComplDbcComboBoxTbl.Name = "LateTreatmentComplDbcComboBoxTbl";
            this.LateTreatmentComplDbcComboBoxTbl.Size = new System.Drawing.Size(127, 21);
            this.LateTreatmentComplDbcComboBoxTbl.TabIndex = 9;
            // 
            // TreatmentComplVCLibLinkBox
            // 
            this.TreatmentComplVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TreatmentComplVCLibLinkBox.EnteredText = "";
            this.TreatmentComplVCLibLinkBox.Location = new System.Drawing.Point(225, 135);
            this.TreatmentComplVCLibLinkBox.Name = "TreatmentComplVCLibLinkBox";
            this.TreatmentComplVCLibLinkBox.Size = new System.Drawing.Size(293, 20);
            this.TreatmentComplVCLibLinkBox.TabIndex = 11;
            // 
            // OnkConditionTreatsDbcListView2
            // 
            this.OnkConditionTreatsDbcListView2.CanOpenObjects = true;
            this.OnkConditionTreatsDbcListView2.ForceReadOnly = false;
            this.OnkConditionTreatsDbcListView2.FullRowSelect = true;
            this.OnkConditionTreatsDbcListView2.GridLines = true;
            this.OnkConditionTreatsDbcListView2.HideSelection = false;
            this.OnkConditionTreatsDbcListView2.Location = new System.Drawing.Point(4, 174);
            this.OnkConditionTreatsDbcListView2.Name = "OnkConditionTreatsDbcListView2";
            this.OnkConditionTreatsDbcListView2.SelectedObject = null;
            this.OnkConditionTreatsDbcListView2.ShowItemToolTips = true;
            this.OnkConditionTreatsDbcListView2.Size = new System.Drawing.Size(514, 100);
            this.OnkConditionTreatsDbcListView2.StyleType = null;
            this.OnkConditionTreatsDbcListView2.TabIndex = 13;
            this.OnkConditionTreatsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.OnkConditionTreatsDbcListView2.View = System.Windows.Forms.View.Details;
            this.OnkConditionTreatsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkConditionTreatsDbcListView2_OnAdd);
            // 
            // OnkSurgicalOperationsDbcListView2
            // 
            this.OnkSurgicalOperationsDbcListView2.CanOpenObjects = true;
            this.OnkSurgicalOperationsDbcListView2.ForceReadOnly = false;
            this.OnkSurgicalOperationsDbcListView2.FullRowSelect = true;
            this.OnkSurgicalOperationsDbcListView2.GridLines = true;
            this.OnkSurgicalOperationsDbcListView2.HideSelection = false;
            this.OnkSurgicalOperationsDbcListView2.Location = new System.Drawing.Point(4, 293);
            this.OnkSurgicalOperationsDbcListView2.Name = "OnkSurgicalOperationsDbcListView2";
            this.OnkSurgicalOperationsDbcListView2.SelectedObject = null;
            this.OnkSurgicalOperationsDbcListView2.ShowItemToolTips = true;
            this.OnkSurgicalOperationsDbcListView2.Size = new System.Drawing.Size(514, 100);
            this.OnkSurgicalOperationsDbcListView2.StyleType = null;
            this.OnkSurgicalOperationsDbcListView2.TabIndex = 15;
            this.OnkSurgicalOperationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.OnkSurgicalOperationsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // AddContextMenuStrip
            // 
            this.AddContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HormonStripMenuItem,
            this.ChemoStripMenuItem,
            this.RadioStripMenuItem});
            this.AddContextMenuStrip.Name = "AddContextMenuStrip";
            this.AddContextMenuStrip.Size = new System.Drawing.Size(214, 70);
            // 
            // HormonStripMenuItem
            // 
            this.HormonStripMenuItem.Name = "HormonStripMenuItem";
            this.HormonStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.HormonStripMenuItem.Text = "Гормоноиммунотерапия";
            this.HormonStripMenuItem.Click += new System.EventHandler(this.HormonStripMenuItem_Click);
            // 
            // ChemoStripMenuItem
            // 
            this.ChemoStripMenuItem.Name = "ChemoStripMenuItem";
            this.ChemoStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.ChemoStripMenuItem.Text = "Химиотерапия";
            this.ChemoStripMenuItem.Click += new System.EventHandler(this.ChemoStripMenuItem_Click);
            // 
            // RadioStripMenuItem
            // 
            this.RadioStripMenuItem.Name = "RadioStripMenuItem";
            this.RadioStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.RadioStripMenuItem.Text = "Лучевое лечение";
            this.RadioStripMenuItem.Click += new System.EventHandler(this.RadioStripMenuItem_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.ContextMenuStrip = this.AddContextMenuStrip;
            this.linkLabel1.Location = new System.Drawing.Point(461, 158);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(57, 13);
            this.linkLabel1.TabIndex = 12;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Добавить";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // OnkTreatmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OnkConditionTreatsDbcListView2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.OnkSurgicalOperationsDbcListView2);
            this.Controls.Add(this.FirstTumorTreatmentDbcComboBoxTbl);
            this.Controls.Add(this.SpecialTreatDateBeginLabel);
            this.Controls.Add(this.SpecialTreatDateBeginVCLibDateBox);
            this.Controls.Add(this.SpecialTreatDateEndLabel);
            this.Controls.Add(this.SpecialTreatDateEndVCLibDateBox);
            this.Controls.Add(this.FirstTumorTreatmentLabel);
            this.Controls.Add(this.IncompleteRadicalTreatCausesLabel);
            this.Controls.Add(this.IncompleteRadicalTreatCausesVCLibLinkBox);
            this.Controls.Add(this.LateTreatmentComplLabel);
            this.Controls.Add(this.LateTreatmentComplDbcComboBoxTbl);
            this.Controls.Add(this.TreatmentComplLabel);
            this.Controls.Add(this.TreatmentComplVCLibLinkBox);
            this.Controls.Add(this.OnkConditionTreatsLabel);
            this.Controls.Add(this.OnkSurgicalOperationsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(522, 397);
            this.MinimumSize = new System.Drawing.Size(522, 397);
            this.Name = "OnkTreatmentForm";
            this.Size = new System.Drawing.Size(522, 397);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.AddContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
