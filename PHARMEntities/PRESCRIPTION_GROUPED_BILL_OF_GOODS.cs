using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	/// <summary>
	/// A medicine offered for prescribing, grouped by trade name, form and dose (the mass prescription form lists the
	/// catalogue's Medicament entries and takes the trade name, international name, form, dose, product type and EHR
	/// unit of the one picked from it). Only the attributes that the client files use.
	/// </summary>
	[Serializable]
	public class PRESCRIPTION_GROUPED_BILL_OF_GOODS : VCLibDataObject
	{
		#region Attributes names
		public const string aPrescriptionGroupedBillOfGoodsID = "PrescriptionGroupedBillOfGoodsID";
		public const string pCTrn = "CTrn";
		public const string pCMnn = "CMnn";
		public const string pMedicationForms = "MedicationForms";
		public const string aDoseView = "DoseView";
		public const string chProductType = "ProductType";
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		#endregion

		#region Object description
		public const string ObjectDescription = "Препарат для выписки";
		public const string _Entity = "PHARM.PRESCRIPTION_GROUPED_BILL_OF_GOODS";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public PRESCRIPTION_GROUPED_BILL_OF_GOODS() : base(_Entity)
		{
		}

		protected PRESCRIPTION_GROUPED_BILL_OF_GOODS(string DataName) : base(DataName)
		{
		}

		protected PRESCRIPTION_GROUPED_BILL_OF_GOODS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PRESCRIPTION_GROUPED_BILL_OF_GOODS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PRESCRIPTION_GROUPED_BILL_OF_GOODS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PRESCRIPTION_GROUPED_BILL_OF_GOODS(DataName);
		}
		#endregion

		#region Fields
		public GuidField PrescriptionGroupedBillOfGoodsID
		{
			get { return (GuidField)Fields[aPrescriptionGroupedBillOfGoodsID]; }
		}

		public C_TRN CTrn
		{
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		public C_MNN CMnn
		{
			get { return (C_MNN)Fields[pCMnn].Value; }
			set { Fields[pCMnn].Value = value; }
		}

		public MEDICATION_FORMS MedicationForms
		{
			get { return (MEDICATION_FORMS)Fields[pMedicationForms].Value; }
			set { Fields[pMedicationForms].Value = value; }
		}

		public StringField DoseView
		{
			get { return (StringField)Fields[aDoseView]; }
		}

		/// <summary>The product type of the trade name (C_TRN.ProductType; 1, C_TRN.PT_MEDT, a medical product).</summary>
		public ChoiceField ProductType
		{
			get { return (ChoiceField)Fields[chProductType]; }
		}

		public global::EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			get { return (global::EHR.Entities.EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value; }
			set { Fields[pEhrRus9a9g09e8kl].Value = value; }
		}
		#endregion

		#region Catalogue
		/// <summary>
		/// An entry of the medicine catalogue that the client keeps (ServiceClientHolder): the key of the grouped stock
		/// and its name.
		/// </summary>
		[Serializable]
		public class Medicament
		{
			public Medicament(Guid id, string name)
			{
				Id = id;
				Name = name;
			}

			public Guid Id { get; private set; }

			public string Name { get; private set; }

			public override string ToString()
			{
				return Name;
			}
		}

		/// <summary>
		/// The catalogue in the payload of the process GetGroupedMedicamentsProcess: every medicament, and through
		/// filtered those of the filtered list. The payload is a count (Int32), then per medicament its key (16 bytes),
		/// its name (a BinaryWriter string, UTF-8) and whether it is in the filtered list (Boolean); GetBytes writes it.
		/// An empty payload is an empty catalogue.
		/// </summary>
		public static List<Medicament> GetDictionary(byte[] data, out List<Medicament> filtered)
		{
			var all = new List<Medicament>();
			filtered = new List<Medicament>();
			if (data == null || data.Length == 0)
				return all;
			using (var reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8))
			{
				var count = reader.ReadInt32();
				for (var i = 0; i < count; i++)
				{
					var medicament = new Medicament(new Guid(reader.ReadBytes(16)), reader.ReadString());
					all.Add(medicament);
					if (reader.ReadBoolean())
						filtered.Add(medicament);
				}
			}
			return all;
		}

		/// <summary>
		/// The payload that GetDictionary reads: the medicaments, those of filtered marked.
		/// </summary>
		public static byte[] GetBytes(ICollection<Medicament> all, ICollection<Medicament> filtered)
		{
			using (var stream = new MemoryStream())
			{
				using (var writer = new BinaryWriter(stream, Encoding.UTF8))
				{
					writer.Write(all.Count);
					foreach (var medicament in all)
					{
						writer.Write(medicament.Id.ToByteArray());
						writer.Write(medicament.Name ?? string.Empty);
						writer.Write(filtered != null && filtered.Contains(medicament));
					}
				}
				return stream.ToArray();
			}
		}
		#endregion

		#region Static object instances retrieving methods
		public static PRESCRIPTION_GROUPED_BILL_OF_GOODS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PRESCRIPTION_GROUPED_BILL_OF_GOODS)BaseObject.GetInstance(_Entity, isNew) : (PRESCRIPTION_GROUPED_BILL_OF_GOODS)apartment.GetInstance(_Entity, isNew);
		}

		public static PRESCRIPTION_GROUPED_BILL_OF_GOODS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PRESCRIPTION_GROUPED_BILL_OF_GOODS)BaseObject.GetInstance(_Entity, primaryKey) : (PRESCRIPTION_GROUPED_BILL_OF_GOODS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPrescriptionGroupedBillOfGoodsID = new StepString(aPrescriptionGroupedBillOfGoodsID);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
		public static readonly StepString siaDoseView = new StepString(aDoseView);
		public static readonly StepString sichProductType = new StepString(chProductType);
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString(pEhrRus9a9g09e8kl);
		#endregion
	}
}
