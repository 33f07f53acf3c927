/*
 * Binds an editing form to one FRMO_mo_equipment record. CustomInitControls gives every editor a
 * data path on that record and connects it. RefreshData and a change of the type combo box both
 * call ChangeControl. ChangeControl chooses whether the model is edited through the link box or
 * through the free-text box, which sit at the same position on the form. A link label opens the
 * change history for the record's equipmentId.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
	public partial class FrmomoequipmentForm : AKUZDataForm
	{
		/// <summary>
		/// Casts whatever the base form holds at its data path, so it throws an invalid cast
		/// exception if the form is bound to any other object type.
		/// </summary>
		private FRMO_mo_equipment Frmomoequipment { get { return (FRMO_mo_equipment)DataObjectAtPath; } }

		public FrmomoequipmentForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control first receives its data path and is then passed to Connect. The three
		/// location link boxes also get FormContext "frmo" between those two calls.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.equipmentNameDbcTextBox.SetDataPath(FRMO_mo_equipment.siaequipmentName);
			this.Connect(this.equipmentNameDbcTextBox);
			this.vendorTextBox.SetDataPath(FRMO_mo_equipment.siavendor);
			this.Connect(this.vendorTextBox);
			this.oksmIdTextBox.SetDataPath(FRMO_mo_equipment.siaoksmId);
			this.Connect(this.oksmIdTextBox);
			this.modelLinkBox.SetDataPath(FRMO_mo_equipment.sipmodel);
			this.Connect(this.modelLinkBox);
			this.registrationCertificateTextBox.SetDataPath(FRMO_mo_equipment.siaregistrationCertificate);
			this.Connect(this.registrationCertificateTextBox);
			this.registrationDateBox.SetDataPath(FRMO_mo_equipment.siaregistrationDate);
			this.Connect(this.registrationDateBox);
			this.serialNumberDbcTextBox.SetDataPath(FRMO_mo_equipment.siaserialNumber);
			this.Connect(this.serialNumberDbcTextBox);
			this.inventoryNumberDbcTextBox.SetDataPath(FRMO_mo_equipment.siainventoryNumber);
			this.Connect(this.inventoryNumberDbcTextBox);
			this.productDateVCLibDateBox.SetDataPath(FRMO_mo_equipment.siaproductDate);
			this.Connect(this.productDateVCLibDateBox);
			this.lifeTimeAKUZNumBox.SetDataPath(FRMO_mo_equipment.sialifeTime);
			this.Connect(this.lifeTimeAKUZNumBox);
			this.endReasonDbcTextBox.SetDataPath(FRMO_mo_equipment.siaendReason);
			this.Connect(this.endReasonDbcTextBox);
			this.beginDateVCLibDateBox.SetDataPath(FRMO_mo_equipment.siabeginDate);
			this.Connect(this.beginDateVCLibDateBox);
			this.endDateVCLibDateBox.SetDataPath(FRMO_mo_equipment.siaendDate);
			this.Connect(this.endDateVCLibDateBox);
			this.createDateVCLibDateBox.SetDataPath(FRMO_mo_equipment.siacreateDate);
			this.Connect(this.createDateVCLibDateBox);
			this.modifyDateVCLibDateBox.SetDataPath(FRMO_mo_equipment.siamodifyDate);
			this.Connect(this.modifyDateVCLibDateBox);
			this.ObjectStatusDbcComboBoxTbl.SetDataPath(FRMO_mo_equipment.sichObjectStatus);
			this.Connect(this.ObjectStatusDbcComboBoxTbl);
			this.equipmentTypeVCLibLinkBox.SetDataPath(FRMO_mo_equipment.sipequipmentType);
			this.Connect(this.equipmentTypeVCLibLinkBox);
			this.typeComboBox.SetDataPath(FRMO_mo_equipment.sichtype);
			this.Connect(this.typeComboBox);
			this.anotherAddressReasonDbcTextBox.SetDataPath(FRMO_mo_equipment.siaanotherAddressReason);
			this.Connect(this.anotherAddressReasonDbcTextBox);
			this.equipmentSectionVCLibLinkBox.SetDataPath(FRMO_mo_equipment.sipequipmentSection);
			this.Connect(this.equipmentSectionVCLibLinkBox);
			this.equipmentTypeIdVCLibLinkBox.SetDataPath(FRMO_mo_equipment.sipequipmentTypeId);
			this.Connect(this.equipmentTypeIdVCLibLinkBox);
			this.needReplaceDbcCheckBox.SetDataPath(FRMO_mo_equipment.sianeedReplace);
			this.Connect(this.needReplaceDbcCheckBox);
			this.isSharedDbcCheckBox.SetDataPath(FRMO_mo_equipment.siaisShared);
			this.Connect(this.isSharedDbcCheckBox);
			this.countAKUZNumBox.SetDataPath(FRMO_mo_equipment.siacount);
			this.Connect(this.countAKUZNumBox);
			this.modelTextBox.SetDataPath(FRMO_mo_equipment.siamodelText);
			this.Connect(this.modelTextBox);
			this.FrmoAddressVCLibLinkBox.SetDataPath(FRMO_mo_equipment.silFrmoAddress);
			this.FrmoAddressVCLibLinkBox.FormContext = "frmo";
			this.Connect(this.FrmoAddressVCLibLinkBox);
			this.FrmoEquipmentBuildingVCLibLinkBox.SetDataPath(FRMO_mo_equipment.silFrmoEquipmentBuilding);
			this.FrmoEquipmentBuildingVCLibLinkBox.FormContext = "frmo";
			this.Connect(this.FrmoEquipmentBuildingVCLibLinkBox);
			this.FrmoEquipmentDepartVCLibLinkBox.SetDataPath(FRMO_mo_equipment.silFrmoEquipmentDepart);
			this.FrmoEquipmentDepartVCLibLinkBox.FormContext = "frmo";
			this.Connect(this.FrmoEquipmentDepartVCLibLinkBox);			
		}

		public override void RefreshData()
		{
			// Visibility is decided from the values already on the bound object before the base
			// refresh runs.
			ChangeControl();
			base.RefreshData();
		}

		void ChangeControl()
		{			
			// When type is null neither branch runs, so both model controls keep whatever
			// visibility they already had.
			if (!this.Frmomoequipment.type.IsNull)
			{
				//Если вид изделия = 0 – тип оборудования провести. 1 – наименование(модель) оборудования
				if (Frmomoequipment.type.Value == 0)
				{
					// With type 0, a set model shows the link box. With type 0 and a null model,
					// the free-text box is shown instead.
					if (Frmomoequipment.model != null)
					{ 
						this.modelTextBox.Visible = false;
						this.modelLinkBox.Visible = true;
					}
					else
					{
						this.modelTextBox.Visible = true;
						this.modelLinkBox.Visible = false;
					}
				}
				else
				{
					// Any type other than 0, for example 1, always uses the free-text model box.
					this.modelLinkBox.Visible = false;
					this.modelTextBox.Visible = true;
				}
			}

		}

		/// <summary>
		/// Opens the history form for the "AKUZ.FRMO_mo_equipment" table, keyed by this record's
		/// equipmentId.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Открытие формы истории изменений
			OpenFormProcess.Run(new FrmoChangesHistoryForm("AKUZ.FRMO_mo_equipment", Frmomoequipment.equipmentId.Value), true);
		}

		/// <summary>
		/// Wired to SelectedIndexChanged in the designer, so the model controls are switched again
		/// as soon as the type changes, without waiting for a refresh.
		/// </summary>
		private void typeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ChangeControl();
		}
	}
}
