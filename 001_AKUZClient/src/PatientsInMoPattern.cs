/*
 * A workplace panel that lists MOVEMENTS_DIVISION_CARD records in an embedded StandardListForm and
 * connects that list to the MainPattern base. GetData rebuilds the list filters before the base
 * reload runs. The selection handler keeps SelectedObject and the info panel in step with the
 * list. The double-click handler opens the selected card's movement using that stored
 * SelectedObject. SetActionEnable forces every FindArchiveAction menu item on after the base has
 * set enablement.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Cache;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Configuration;
using PriteTra.Expression;
using PriteTra.Processes.Configuration;
using PriteTra.Processes.UI;
using PriteTra.WinForms.UI;
using PriteTra.UI.Common;

using AKUZ.Common;
using AKUZ.Entities;
using STOR.Entities;
using POST = AKUZ.Entities.POST;
using VCLib.Common;
using VCLib.WinForms.Controls;
using AKUZ.Client;

using EHR.Entities;
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;


namespace AKUZ.Client
{
    /// <summary>
    /// Каркас рабочего места, отображающий основную панель режима работы АРМ
    /// </summary>
	public class PatientsInMoPattern : MainPattern	
	{
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created and wired in InitializeComponent; its ListParams stays null until
        /// GetPatientsWard runs for the first time.
        /// </summary>
        private StandardListForm StandardListForm;

        /// <summary>
        /// Конструктор
        /// </summary>
		public PatientsInMoPattern()
		{
			//
			// Необходимый вызов для поддержки конструктора форм Windows
			//
			InitializeComponent();
		}

        public override void GetData()
        {
            GetPatientsWard();
            base.GetData();
        }

        /// <summary>
        /// The base pass runs first, so the FindArchiveAction override below wins over whatever the
        /// base decided.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Top-level items and their IncludeItems go into one list, but only one level deep;
            // items nested inside included items are not visited.
            List<UpperMenuActions.ActionItem> elements = new List<UpperMenuActions.ActionItem>();
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> group in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem item in group.Value.Items)
                {
                    elements.Add(item);
                    if (item.IncludeItems != null)
                    {
                        elements.AddRange(item.IncludeItems);
                    }
                }
            }
            foreach (UpperMenuActions.ActionItem element in elements)
            {
                // The match is exact type equality, so subclasses of FindArchiveAction are left
                // unchanged.
                if (element.Type == typeof(FindArchiveAction))
                {
                    element.Enabled = true;
                }
            }
        }

        private void GetPatientsWard()
        {
            // The selection is cleared because the list is about to be rebuilt and the old object
            // may no longer be shown.
            SelectedObject = null;
            Criteria hiddenFilter = new Criteria();
            // Limits rows to cards whose division's branch belongs to the current post's LpuMain;
            // the "CurrentPost" attribute must be a POST with Division and Branch set, or this
            // line throws.
            hiddenFilter.Add(new Criterion(new Path(new ILexem[] { 
                MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }), 
                new BaseObjectOperand(((POST)GetArmAttribute("CurrentPost")).Division.Branch.LpuMain)));
            Criteria preferedFilter = new Criteria();
            // Compares the emergency event's close date with null, so by default the list shows
            // cards whose event is still open.
            preferedFilter.Add(new Criterion(new Path(new ILexem[] { 
                MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate }), 
                new ConstOperand(null)));
            // On the first call the list is initialized with both filters; on later calls only the
            // filters are replaced and the list is refreshed.
            if (StandardListForm.ListParams == null)
            {
                StandardListFormParameters parameters = new StandardListFormParameters()
                {
                    Entity="AKUZ.MOVEMENTS_DIVISION_CARD",
                    CheckBoxes=false,
                    MultiSelect=false,
                    Context=Context,
                    HiddenFilterLexem=hiddenFilter,
                    PreferedFilterLexem=preferedFilter
                };
                StandardListForm.Initialize(parameters, true);
            }
            else
            {
                StandardListForm.ListParams.HiddenFilterLexem = hiddenFilter;
                StandardListForm.ListParams.PreferedFilterLexem = preferedFilter;
                StandardListForm.RefreshList(true, false);
            }
            StandardListForm.Refresh();
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = null;
            QueryResult result = ((StandardListForm)sender).GetSelectedObjects(true);
            // With nothing selected, the pattern is refreshed with SelectedObject left null and
            // the info panel is not touched.
            if (result.Count == 0)
            {
                RefreshPattern(false, true);
                return;
            }
            SelectedObject = result[0];
            if (SelectedObject != null)
            {
                // Any selected object that is not a MOVEMENTS_DIVISION_CARD is discarded, so
                // SelectedObject is either a card or null.
                MOVEMENTS_DIVISION_CARD card = SelectedObject as MOVEMENTS_DIVISION_CARD;
                if (card != null)
                {
                    SelectedObject = card;
                    this.ARMMainForm.SetInfoPanel(card);
                }
                else
                {
                    SelectedObject = null;
                }
            }
            else
            {
                SelectedObject = null;
            }
            RefreshPattern(false, true);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // Reads the SelectedObject stored by the selection handler; if nothing valid is
            // selected the double-click does nothing.
            MOVEMENTS_DIVISION_CARD card = SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card != null)
            {
                OpenFormProcess.Run(card.Movement, true, Context);
                // The refresh runs after the movement form returns, so changes made there show up
                // in the list.
                RefreshPattern(true, true);
            }
        }

        /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// The base dispose always runs, whether disposing is true or false.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.StandardListForm = new PriteTra.UI.StandardListForm();
            this.SuspendLayout();
            // 
            // StandardListForm
            // 
            this.StandardListForm.AutoRefreshAllowed = false;
            this.StandardListForm.AutoScroll = true;
            this.StandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.StandardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StandardListForm.ForceReadOnly = false;
            this.StandardListForm.HideSelection = false;
            this.StandardListForm.Location = new System.Drawing.Point(0, 0);
            this.StandardListForm.Name = "StandardListForm";
            this.StandardListForm.ProcessIndicatorVisible = false;
            this.StandardListForm.Size = new System.Drawing.Size(771, 476);
            this.StandardListForm.TabIndex = 1;
            this.StandardListForm.SelectedItemChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.StandardListForm.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // PatientsInMoPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.StandardListForm);
            this.Name = "PatientsInMo";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
