using System;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The address handlers of PatientForm that its designer wires and no part declares: the real address form's edit,
	/// and "Совпадает с местом жительства" (the registered address is the real address object), as KvdNotifyForm does
	/// for its patient's two addresses
	/// (the fields addressLegalForDelete and internalUpdate are the shipped PatientForm.cs's).
	/// </summary>
	public partial class PatientForm
	{
		/// <summary>The real address was edited in AddressRealForm: its view and the registered address line (the same object while the box is checked) are refreshed.</summary>
		private void AddressRealForm_OnEdited(object sender, EventArgs e)
		{
			AddressRealForm.RefreshData();
			AddressLegalTextBox.RefreshData();
		}

		private void realAndLegalCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (internalUpdate)
					return;
				AddressLegalEditButton.Enabled = !realAndLegalCheckBox.Checked;
				if (realAndLegalCheckBox.Checked)
				{
					// Checked: the registered address becomes the real address object; a saved one is kept to put back.
					if (Patient.AddressLegal != null && !Patient.AddressLegal.IsNew)
					{
						addressLegalForDelete = Patient.AddressLegal;
					}
					Patient.AddressLegal = Patient.AddressReal;
				}
				else
				{
					if (addressLegalForDelete != null)
					{
						Patient.AddressLegal = addressLegalForDelete;
						addressLegalForDelete = null;
					}
					else
					{
						// Nothing to put back: a new address with the stored, non-key attributes of the real one.
						var newAddress = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
						Patient.AddressReal.FetchAttributes = new PathsCollection();
						foreach (IAttributeDescription desc in newAddress.Description.Attributes.Values)
						{
							if (!desc.IsPrimaryKey && desc.IsMappedToDB && desc.MappingInfo.IsStored)
							{
								Patient.AddressReal.FetchAttributes.Add(new StepString(desc.Name));
							}
						}
						Patient.AddressReal.Fetch(false);
						foreach (IAttributeDescription desc in newAddress.Description.Attributes.Values)
						{
							if (!desc.IsPrimaryKey && desc.IsMappedToDB && desc.MappingInfo.IsStored)
							{
								var tmp = new StepString(desc.Name);
								newAddress.SetAttribute(tmp, Patient.AddressReal.GetAttribute(tmp));
							}
						}
						Patient.AddressLegal = newAddress;
					}
				}
				SetDirty();
				AddressLegalTextBox.RefreshData();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}
	}
}
