/*
 * Stores an interaction record with a GUID key, a Type choice and four reference fields.
 * PreparatMNN and CMnn both hold C_MNN objects, and PreparatTrn and CTrn both hold C_TRN objects.
 * Each reference property casts the Value of the field named by its constant when reading and
 * stores the object when writing. Instances come from GetInstance under PHARM.DRUG_INTERACTION.
 * C_MNN and C_TRN each expose a DrugInteractions child list.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class DRUG_INTERACTION : VCLibDataObject
	{
		#region Attributes names
		public const string aDrugInteractionID = "DrugInteractionID";
		/// <summary>
		/// PreparatMNN and CMnn use different attribute strings, so they are separate fields, and
		/// setting one leaves the other unchanged. The same holds for PreparatTrn and CTrn.
		/// </summary>
		public const string pPreparatMNN = "PreparatMNN";
		public const string pPreparatTrn = "PreparatTrn";
		/// <summary>
		/// A constant with this prefix names a ChoiceField. The Type property returns that field,
		/// and its value is read from it.
		/// </summary>
		public const string chType = "Type";
		public const string pCMnn = "CMnn";
		public const string pCTrn = "CTrn";
		#endregion

		#region Object description
		public const string ObjectDescription = "DRUG_INTERACTION";
		public const string _Entity = "PHARM.DRUG_INTERACTION";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public DRUG_INTERACTION() : base(_Entity)
		{
		}

		protected DRUG_INTERACTION(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// The base calls this constructor through KernelGetObject, passing the description,
		/// apartment and key unchanged.
		/// </summary>
		protected DRUG_INTERACTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DRUG_INTERACTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DRUG_INTERACTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DRUG_INTERACTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField DrugInteractionID
		{
			get { return (GuidField)Fields[aDrugInteractionID]; }
		}

		/// <summary>
		/// The getter casts Value to C_MNN, so a C_TRN stored here by mistake throws
		/// InvalidCastException when read.
		/// </summary>
		public C_MNN PreparatMNN
		{
			get { return (C_MNN)Fields[pPreparatMNN].Value; }
			set { Fields[pPreparatMNN].Value = value; }
		}

		public C_TRN PreparatTrn
		{
			get { return (C_TRN)Fields[pPreparatTrn].Value; }
			set { Fields[pPreparatTrn].Value = value; }
		}

		/// <summary>
		/// The property named Type shadows System.Type only as a member name inside this class. In
		/// expressions there, Type means this ChoiceField.
		/// </summary>
		public ChoiceField Type
		{
			get { return (ChoiceField)Fields[chType]; }
		}

		public C_MNN CMnn
		{
			get { return (C_MNN)Fields[pCMnn].Value; }
			set { Fields[pCMnn].Value = value; }
		}

		public C_TRN CTrn
		{
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment routes the call to BaseObject.GetInstance; otherwise it goes to
		/// apartment.GetInstance. Either result is cast to DRUG_INTERACTION.
		/// </summary>
		public static DRUG_INTERACTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DRUG_INTERACTION)BaseObject.GetInstance(_Entity, isNew) : (DRUG_INTERACTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any non-bool key binds here. The cast throws InvalidCastException if another type comes
		/// back for this entity name.
		/// </summary>
		public static DRUG_INTERACTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DRUG_INTERACTION)BaseObject.GetInstance(_Entity, primaryKey) : (DRUG_INTERACTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step wraps its attribute constant, including both pairs of same-typed references,
		/// which stay distinct by name.
		/// </summary>
		public static readonly StepString siaDrugInteractionID = new StepString(aDrugInteractionID);
		public static readonly StepString sipPreparatMNN = new StepString(pPreparatMNN);
		public static readonly StepString sipPreparatTrn = new StepString(pPreparatTrn);
		public static readonly StepString sichType = new StepString(chType);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		#endregion
	}
}
