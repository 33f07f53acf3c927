/*
 * Edits one FRMR_person_nomination object inside an AKUZDataForm. CustomInitControls binds each
 * control to an attribute path of that object and connects it to the form. When the user picks an
 * object in the nomination link box, vcLibLinkBox_OnEdited copies that object's siaIdEHR into
 * sianominationId through the static dictionary, then refreshes. RefreshData and the toolstrip
 * handler both use ObjectStatus to decide whether the object may be marked as deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DataStructures;
using PriteTra.UI.Dialog;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class FrmrpersonnominationForm : AKUZDataForm
    {
        /// <summary>
        /// Pairs the attribute to write on the nomination with the attribute to read from the
        /// object picked in a link box.
        /// </summary>
        struct LinkInfo
        {
            public StepString frmrAttr;
            public StepString ehrIdAttr;
        }

        /// <summary>
        /// Keyed by control Name, because vcLibLinkBox_OnEdited looks up sender.Name; any link box
        /// wired to that handler needs an entry here or the lookup throws KeyNotFoundException.
        /// </summary>
        static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>()
        {
            
            {"nominationvcLibLinkBox", new LinkInfo { frmrAttr = FRMR_person_nomination.sianominationId,  ehrIdAttr = EHR.Entities.EHR_RUS_A3E40E42I8.siaIdEHR } }
        };

        private FRMR_person_nomination Frmrpersonnomination
        {
            get { return (FRMR_person_nomination)DataObjectAtPath; }
        }

        public FrmrpersonnominationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ObjectStatusDbcComboBoxTbl.SetDataPath((PriteTra.Expression.Step)FRMR_person_nomination.sichObjectStatus);
            this.Connect((IDataControl)ObjectStatusDbcComboBoxTbl);
            nominationIdAKUZNumBox.SetDataPath((PriteTra.Expression.Step)FRMR_person_nomination.sianominationId);
            this.Connect((IDataControl)nominationIdAKUZNumBox);
            nominationvcLibLinkBox.SetDataPath((PriteTra.Expression.Step)FRMR_person_nomination.sipnomination);
            this.Connect((IDataControl)nominationvcLibLinkBox);
            // Asks the link box to load siaIdEHR and the display name of the picked object, so
            // vcLibLinkBox_OnEdited can read siaIdEHR from it.
            nominationvcLibLinkBox.FetchAttributes = new PathsCollection((PriteTra.Expression.Step)EHR.Entities.EHR_RUS_A3E40E42I8.siaIdEHR);
            nominationvcLibLinkBox.FetchAttributes.Add(PriteTra.Expression.Step.SSDisplayName);
            nomNumberDbcTextBox.SetDataPath((PriteTra.Expression.Step)FRMR_person_nomination.sianomNumber);
            this.Connect((IDataControl)nomNumberDbcTextBox);
            nomDateVCLibDateBox.SetDataPath((PriteTra.Expression.Step)FRMR_person_nomination.sianomDate);
            this.Connect((IDataControl)nomDateVCLibDateBox);
            createDateVCLibDateBox.SetDataPath((PriteTra.Expression.Step)FRMR_person_nomination.siacreateDate);
            this.Connect((IDataControl)createDateVCLibDateBox);
            modifyDateVCLibDateBox.SetDataPath((PriteTra.Expression.Step)FRMR_person_nomination.siamodifyDate);
            this.Connect((IDataControl)modifyDateVCLibDateBox);
            FrmrPersonVCLibLinkBox.SetDataPath((PriteTra.Expression.Step)FRMR_person_nomination.sipFrmrPerson);
            this.Connect((IDataControl)FrmrPersonVCLibLinkBox);
        }

        private void vcLibLinkBox_OnEdited(object sender, EventArgs e)
        {

            VCLibLinkBox vcLibLinkBox = sender as VCLibLinkBox;
            if (vcLibLinkBox != null)
            {
                // This is null when the link was cleared or the value is not a BaseObject; in both
                // cases the numeric id is reset to null.
                BaseObject vcLibLinkBoxAttribute = DataObjectAtPath.GetAttribute(vcLibLinkBox.DataPath) as BaseObject;
                if (vcLibLinkBoxAttribute == null)
                {
                    DataObjectAtPath.SetAttribute(dictionary[vcLibLinkBox.Name].frmrAttr, null);
                }
                else
                {
                    // For example, picking an object whose siaIdEHR is 5 stores 5 in
                    // sianominationId, which the read-only nominationIdAKUZNumBox then shows.
                    DataObjectAtPath.SetAttribute(dictionary[vcLibLinkBox.Name].frmrAttr, vcLibLinkBoxAttribute.GetAttribute(dictionary[vcLibLinkBox.Name].ehrIdAttr));
                }
                
                // Re-reads every bound control so the read-only id box shows the copied value; it
                // also re-evaluates the delete button.
                RefreshData();
            }

        }

        public override void RefreshData()
        {
            base.RefreshData();
            // Marking as deleted is allowed only for Edited or Relevant; Imported, Deleted and any
            // other status disable the button.
            MarkToDeleteToolStripButton.Enabled = Frmrpersonnomination.ObjectStatus.Value == (int)FRMRObjectStatus.Edited ||
                                                        Frmrpersonnomination.ObjectStatus.Value == (int)FRMRObjectStatus.Relevant;
        }

        private void ActionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == MarkToDeleteToolStripButton)
            {
                if (Frmrpersonnomination.ObjectStatus.Value == (int)FRMRObjectStatus.Imported)
                {
                    MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению",
                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Frmrpersonnomination.ObjectStatus.Value != (int)FRMRObjectStatus.Deleted)
                {
                    // The status changes only after the user answers Yes, and only in memory;
                    // SetDirty flags the form so the change is saved later.
                    if (MessageBox.Show("Вы действительно хотите пометить объект к удалению?",
                        "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Frmrpersonnomination.ObjectStatus.Value = (int)FRMRObjectStatus.Deleted;
                        SetDirty();
                        // Only the status box is refreshed here, and the button is disabled
                        // directly, matching what RefreshData would give for Deleted.
                        ObjectStatusDbcComboBoxTbl.RefreshData();
                        MarkToDeleteToolStripButton.Enabled = false;
                    }
                }

            }
        }



    }
}
