/*
 * Copies a PATIENT entity into flat string fields: identifier, name parts, SNILS without dashes or
 * spaces, sex code, birthday as yyyyMMdd, the federal-service form of both addresses, and a list
 * of contact URIs. FillCDAPatient fills every field and must run before any of them is read;
 * calling it again overwrites them and builds a new phone list.
 */
using System;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Attributes;

using VCLib.Common;
using VCLib;

using STOR.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
	public class PATIENTCDA
	{
        public string PrimaryKeyAsString;
        public string FirstName;
        public string LastName;
        public string FatherName;
        public string Birthday;
        public string Sex;
        public string AddressReal;
        public string AddressLegal;
        public string Snils;
        public List<string> phoneNumbers;

		public void FillCDAPatient(PATIENT patient)
		{
			// When regional settings exist and Region equals 11, the key is taken from UniqueId
			// instead of the primary key string.
			if (LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == 11)
			{
				this.PrimaryKeyAsString = patient.UniqueId.Value;
			}
			else
			{
				this.PrimaryKeyAsString = patient.PrimaryKeyAsString;
			}




			this.LastName = patient.LastName.IsNull ? string.Empty : patient.LastName.Value;
			this.FirstName = patient.FirstName.IsNull ? string.Empty : patient.FirstName.Value;
			this.FatherName = patient.FatherName.IsNull ? string.Empty : patient.FatherName.Value;
			this.Snils = patient.GetAttributeAsString(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID)).Replace("-", string.Empty).Replace(" ", string.Empty);
			// If the SNILS ID is blank, the SNILS value is used instead and also written back into
			// the patient's SnilsID, so the entity passed in is changed.
			if (string.IsNullOrEmpty(this.Snils.Trim()))
			{
                this.Snils = patient.GetAttributeAsString(new Path(PATIENT.sipSNILS, SNILS.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty);
				patient.SNILS.SnilsID.Value = this.Snils;
                
			}
			
			this.Sex = patient.Sex.Code.Value.ToString();
			this.Birthday = patient.Birthday.Value.ToString("yyyyMMdd");
			this.AddressLegal = patient.AddressLegal.GetAttributeAsString(PATIENT_ADDRESS.siaAddressFederalService);
			this.AddressReal = patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddressFederalService);
			this.phoneNumbers = new List<string>();
			// Every type 4 entry becomes a mailto: URI, but only the first entry of any other type
			// is kept as tel:, so numbers a (type 2), b (type 4), c (type 1) give ["tel:a",
			// "mailto:b"].
			var telFlag = true;

			foreach (PHONE_NUMBER p in patient.PhoneNumbers)
			{
				if (p.PhoneType.Value == 4)
				{
					this.phoneNumbers.Add(string.Format("mailto:{0}", p.Number.Value));
				}
				else
				{
					var tel = "tel:" + p.Number.Value.ToString();
					if (telFlag)
					{
						telFlag = false;
						this.phoneNumbers.Add(tel);
					}

				}


			}
		}
    }
}
