/*
 * Edits one building record, the object at the form's data path cast to FRMO_mo_building, by
 * binding each control to one of its attributes and adding behaviour the bindings alone do not
 * give. The handlers below read and change that same object, then call SetDirty and RefreshData so
 * the form is marked changed and the controls show the new values. Status drives the
 * delete-marking button: only statuses 1 and 2 allow marking, and marking sets status 3. The
 * liquidation date, the liquidation reason link and the reason id are kept consistent with each
 * other by the edit and load handlers.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Translation;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.LinkedTables;
using PriteTra.Logging;
using PriteTra.Processes.UI.Tools.Filter;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.UI.Common.Qualifiers;
using PriteTra.UI.Trees;
using PriteTra.UI;

namespace AKUZ.Client
{       
 public partial class FrmomobuildingForm : AKUZDataForm 
    {
      private PriteTra.UI.AKUZNumBox idAKUZNumBox;
      private PriteTra.UI.DbcTextBox buildNameDbcTextBox;
      private PriteTra.UI.AKUZNumBox buildYearAKUZNumBox;
      private PriteTra.UI.AKUZNumBox floorCountAKUZNumBox;
      private PriteTra.UI.DbcCheckBox hasTroubleDbcCheckBox;
      private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
      private System.Windows.Forms.Label idLabel;
      private System.Windows.Forms.Label buildNameLabel;
      private System.Windows.Forms.Label buildYearLabel;
      private System.Windows.Forms.Label floorCountLabel;
      private System.Windows.Forms.Label ObjectStatusLabel;
      private System.Windows.Forms.GroupBox groupBox2;
      private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
      private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
      private System.Windows.Forms.Label createDateLabel;
      private System.Windows.Forms.Label modifyDateLabel;
      private System.Windows.Forms.Button moAddressEditButton;
      private PriteTra.UI.DbcTextBox moAddressDbcTextBox;
      private System.Windows.Forms.Label moAddressLabel;
      private ToolStripButton MarkToDeleteToolStripButton;
      private ToolStrip ActionsToolStrip;
      private PriteTra.UI.VCLibDateBox beginDateVcLibDateBox;
      private PriteTra.UI.VCLibDateBox liquidationDateVcLibDateBox;
      private System.Windows.Forms.Label beginDateLabel;
      private System.Windows.Forms.Label liquidationDateLabel;
      private PriteTra.UI.VCLibLinkBox liquidationReasonVcLibLinkBox;
      private PriteTra.UI.AKUZNumBox liquidationReasonIdAkuzNumBox;
      private System.Windows.Forms.Label liquidationReasonIdLabel;
	  public FrmomobuildingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast is direct, so a non-null data object of another type throws
        /// InvalidCastException instead of giving null.
        /// </summary>
        private FRMO_mo_building Frmomobuilding
        {
            get
            {
                return (FRMO_mo_building) DataObjectAtPath;
            }
        }

        /// <summary>
        /// Each control is given an attribute path and then connected to the form. Most are plain
        /// attributes of the building; the address box and the reason link reach into linked
        /// objects.
        /// </summary>
        protected override void CustomInitControls()
        {
            idAKUZNumBox.SetDataPath(FRMO_mo_building.siaid);
            Connect(idAKUZNumBox);

            buildNameDbcTextBox.SetDataPath(FRMO_mo_building.siabuildName);
            Connect(buildNameDbcTextBox);

            buildYearAKUZNumBox.SetDataPath(FRMO_mo_building.siabuildYear);
            Connect(buildYearAKUZNumBox);

            floorCountAKUZNumBox.SetDataPath(FRMO_mo_building.siafloorCount);
            Connect(floorCountAKUZNumBox);

            hasTroubleDbcCheckBox.SetDataPath(FRMO_mo_building.siahasTrouble);
            Connect(hasTroubleDbcCheckBox);

            createDateVCLibDateBox.SetDataPath(FRMO_mo_building.siacreateDate);
            Connect(createDateVCLibDateBox);

            modifyDateVCLibDateBox.SetDataPath(FRMO_mo_building.siamodifyDate);
            Connect(modifyDateVCLibDateBox);

            ObjectStatusDbcComboBoxTbl.SetDataPath(FRMO_mo_building.sichObjectStatus);
            Connect(ObjectStatusDbcComboBoxTbl);

            // The address box shows the display name of the linked address object through a
            // two-step path; it is read-only, and the edit button below is the way to change it.
            moAddressDbcTextBox.SetDataPath(new Path(FRMO_mo_building.silFrmoBuildingAddress, BaseObject.SSDisplayName));
            Connect(moAddressDbcTextBox);

            beginDateVcLibDateBox.SetDataPath(FRMO_mo_building.siabeginDate);
            Connect(beginDateVcLibDateBox);

            liquidationDateVcLibDateBox.SetDataPath(FRMO_mo_building.sialiquidationDate);
            Connect(liquidationDateVcLibDateBox);

            liquidationReasonIdAkuzNumBox.SetDataPath(FRMO_mo_building.sialiquidationReasonId);
            Connect(liquidationReasonIdAkuzNumBox);

            liquidationReasonVcLibLinkBox.SetDataPath(FRMO_mo_building.sipliquidationReason);
            Connect(liquidationReasonVcLibLinkBox);
            // The reason id is fetched along with each reason so
            // LiquidationReasonVcLibLinkBox_OnEdited can copy it into liquidationReasonId; the
            // reason text is what the box displays.
            liquidationReasonVcLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_FH7VS3VFVG.siaIdEHR);
            liquidationReasonVcLibLinkBox.DisplayLexem = new Path(EHR_RUS_FH7VS3VFVG.siareason);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // Statuses 0 and 3 disable marking, as do any values other than 1 and 2. For example,
            // after marking sets status 3, the next refresh leaves the button disabled.
            MarkToDeleteToolStripButton.Enabled = Frmomobuilding.ObjectStatus.Value == 1 || Frmomobuilding.ObjectStatus.Value == 2;
        }

        private void moAddressEditButton_Click(object sender, EventArgs e)
        {
            // The address form edits a clone, so the bound object only changes if that form
            // returns an address.
            FRMO_mo_building temp = (FRMO_mo_building)Frmomobuilding.Clone();
            if (temp.FrmoBuildingAddress == null)
            {
                // With no address yet, a new building address and its nested address are created
                // in the clone's apartment so the address form has objects to fill in.
                temp.FrmoBuildingAddress = (FRMO_buildingAddress) temp.Apartment.GetInstance("AKUZ.FRMO_buildingAddress", true);
                temp.FrmoBuildingAddress.FrmoAddress = (FRMO_address)temp.Apartment.GetInstance("AKUZ.FRMO_address", true);
            }
            // Any result that is not a FRMO_buildingAddress, such as a cancelled form, drops the
            // clone and leaves the record unchanged.
            if (OpenFormProcess.Run(temp.FrmoBuildingAddress,true,"frmo",this, new PriteTra.Expression.Path(FRMO_mo_building.silFrmoBuildingAddress)) is FRMO_buildingAddress)
            {
                Frmomobuilding.MergeFrom(temp, (PathsCollection)null);
                SetDirty();
                RefreshData();
            }
        }

        private void ActionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == MarkToDeleteToolStripButton)
            {
                // Status 0 is refused with a warning. The button is already disabled for this
                // status, but this check still blocks it.
                if (Frmomobuilding.ObjectStatus.Value == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!",
                        "Пометить к удалению", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A record already at status 3 is left as it is without asking.
                if (Frmomobuilding.ObjectStatus.Value != 3)
                {
                    if (System.Windows.Forms.MessageBox.Show(
                                "Вы действительно хотите пометить объект к удалению?",
                                "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                            DialogResult.Yes)
                    {
                        Frmomobuilding.ObjectStatus.Value = 3;
                        SetDirty();
                        // Only the status combo box is refreshed here, and the button is disabled
                        // directly to match the rule in RefreshData.
                        ObjectStatusDbcComboBoxTbl.RefreshData();
                        MarkToDeleteToolStripButton.Enabled = false;
                    }
                }
            }
        }

        private void LiquidationDateVcLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // A liquidation reason can only be chosen once a liquidation date is set; clearing the
            // date also clears the stored reason and its id.
            liquidationReasonVcLibLinkBox.Enabled = !Frmomobuilding.liquidationDate.IsNull;
            if (Frmomobuilding.liquidationDate.IsNull)
            {
                liquidationReasonIdAkuzNumBox.Clear();
                // Clearing goes through the link box's own data path, so the linked reason object
                // is removed, not just the number shown.
                Frmomobuilding.SetAttribute(liquidationReasonVcLibLinkBox.DataPath, null);
                RefreshData();
            }
        }

        private void LiquidationReasonIdVcLibLinkBox_Load(object sender, EventArgs e)
        {
            // Applies the same rule as the date handler when the link box loads: no liquidation
            // date means the reason cannot be picked.
            liquidationReasonVcLibLinkBox.Enabled = !Frmomobuilding.liquidationDate.IsNull;
        }

        private void LiquidationReasonVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            VCLibLinkBox link = sender as VCLibLinkBox;
            if (link!=null)
            {
                // The as cast yields null both when no reason is linked and when the value is not
                // a BaseObject, and either case clears the id.
                var tempProp = Frmomobuilding.GetAttribute(link.DataPath) as BaseObject;
                if (tempProp == null)
                {
                    Frmomobuilding.SetAttribute(FRMO_mo_building.sialiquidationReasonId, null);
                }
                else
                {
                    // The id comes from the reason's siaIdEHR attribute, which FetchAttributes in
                    // CustomInitControls loads along with the reason.
                    Frmomobuilding.SetAttribute(FRMO_mo_building.sialiquidationReasonId, tempProp.GetAttribute(EHR_RUS_FH7VS3VFVG.siaIdEHR));
                }
                RefreshData();
            }       
        }
 }
}
