/*
 * Edits an EGISSO_MSZ object through two tabs: name, code, category, linked entities and
 * attributes on the first, and a filter editor on the second. CustomInitControls binds each
 * control to an attribute path and passes it to Connect. Editing the entity link clears the stored
 * criteria and shows or hides the filter tab. Opening that tab points the filter editor at the
 * linked entity's EntName, so Entities must be set before criteria can be edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.System;
using PriteTra.Controls.UITypeEditor;
using PriteTra.Expression;
using PriteTra.Library;
using PriteTra.RuntimeSystem;
using PriteTra.RuntimeSystem.BusinessFunctions;
using PriteTra.UI.Common;
using PriteTra.UI.FilterEditor;
using PriteTra.UI.FilterEditorControls;
using PriteTra.UI.Common.Attachments;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class EgissoMszForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath on every read, so a bound object of another type throws
        /// InvalidCastException here.
        /// </summary>
        private EGISSO_MSZ EgissoMsz { get { return (EGISSO_MSZ)DataObjectAtPath; } }

        public EgissoMszForm()
        {
            InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            EntitiesVCLibLinkBox.SetDataPath(EGISSO_MSZ.sipEntities);
            Connect(EntitiesVCLibLinkBox);

            LMSZIDDbcTextBox.SetDataPath(EGISSO_MSZ.siaLMSZID);
            Connect(LMSZIDDbcTextBox);

            CategoryIDDbcTextBox.SetDataPath(EGISSO_MSZ.siaCategoryID);
            Connect(CategoryIDDbcTextBox);

            NameDbcTextBox.SetDataPath(EGISSO_MSZ.siaName);
            Connect(NameDbcTextBox);

            AttributesDbcListView.SetDataPath(new Path(EGISSO_MSZ.sicEgissoMszAttributess));
            Connect(AttributesDbcListView);

            dbcFilterEditor1.SetDataPath(EGISSO_MSZ.siaCriteria);
            Connect(dbcFilterEditor1);
         }
            
        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainTabControl.SelectedTab == CriteriaTabPage)
            {
                if (EgissoMsz.Entities != null)
                {
                    dbcFilterEditor1.ForceReadOnly = false;
                    // Initialize runs only when the entity name differs, so switching from entity
                    // A to B re-initializes with B, while reopening the tab with A skips it.
                    if (dbcFilterEditor1.EntName == null || dbcFilterEditor1.EntName != EgissoMsz.Entities.EntName.Value)
                    {
                        dbcFilterEditor1.EntName = EgissoMsz.Entities.EntName.Value;
                        dbcFilterEditor1.Initialize(dbcFilterEditor1.EntName);
                    }
                }
                else
                {
                    // With no linked entity the editor becomes read-only, and EntName keeps
                    // whatever value it last had.
                    dbcFilterEditor1.ForceReadOnly = true;
                }
                dbcFilterEditor1.RefreshData();
            }
        }

        private void EntitiesVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Every edit of the link nulls the criteria, because a filter built for the previous
            // entity's EntName would not fit the new one.
            EgissoMsz.Criteria.IsNull = true;
            if (EgissoMsz.Entities != null)
            {
                // The Contains checks keep the tab from being added twice or removed when it is
                // already absent.
                if (!MainTabControl.TabPages.Contains(CriteriaTabPage))
                {
                    MainTabControl.TabPages.Add(CriteriaTabPage);
                }
            }
            else
            {
                if (MainTabControl.TabPages.Contains(CriteriaTabPage))
                {
                    MainTabControl.TabPages.Remove(CriteriaTabPage);
                }
            }
            RefreshData();
        }
    }
}
