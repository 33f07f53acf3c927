/*
 * Stores a record with English and Russian name strings, an integer OtherID, a GUID key, and the
 * child lists DrugInteractions, Contraindicationss and Indicationss. Scalar and list properties
 * return the field object found in Fields under their constant. The later region declares its
 * members with global::-qualified PriteTra types, which name the same types as the short forms
 * above. DRUG_INTERACTION, C_TRN, CONTRAINDICATIONS and GROUPED_BILL_OF_GOODS each hold C_MNN
 * objects in reference fields.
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
	public class C_MNN : VCLibDataObject
	{
		#region Attributes names
		public const string aCMnnID = "CMnnID";
		public const string aNameEng = "NameEng";
		/// <summary>
		/// A constant with this prefix names a child-list field. The matching property returns the
		/// ChildList itself and has no setter, so the list object is never replaced through this
		/// class.
		/// </summary>
		public const string cDrugInteractions = "DrugInteractions";
		public const string aNameRus = "NameRus";
		public const string aOtherID = "OtherID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Поле данных \"Связанный с этим объектом экземпляр объекта данных мнн\"";
		public const string _Entity = "PHARM.C_MNN";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public C_MNN() : base(_Entity)
		{
		}

		protected C_MNN(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// The base reaches this constructor only through the KernelGetObject override below, which
		/// forwards its description, apartment and key unchanged.
		/// </summary>
		protected C_MNN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected C_MNN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new C_MNN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new C_MNN(DataName);
		}
		#endregion

		#region Fields
		public GuidField CMnnID
		{
			get { return (GuidField)Fields[aCMnnID]; }
		}

		public StringField NameEng
		{
			get { return (StringField)Fields[aNameEng]; }
		}

		/// <summary>
		/// The getter casts the field to ChildList, so a field of another kind under this name
		/// throws InvalidCastException.
		/// </summary>
		public ChildList DrugInteractions
		{
			get { return (ChildList)Fields[cDrugInteractions]; }
		}

		public StringField NameRus
		{
			get { return (StringField)Fields[aNameRus]; }
		}

		/// <summary>
		/// OtherID is an IntField, and the property returns the field rather than the int.
		/// </summary>
		public IntField OtherID
		{
			get { return (IntField)Fields[aOtherID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// The bool overload serves both creation and a default fetch. With no arguments, isNew is
		/// true and no apartment is given.
		/// </summary>
		public static C_MNN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (C_MNN)BaseObject.GetInstance(_Entity, isNew) : (C_MNN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is passed through as object, so any key type the base accepts can be used here.
		/// </summary>
		public static C_MNN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (C_MNN)BaseObject.GetInstance(_Entity, primaryKey) : (C_MNN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCMnnID = new StepString(aCMnnID);
		public static readonly StepString siaNameEng = new StepString(aNameEng);
		public static readonly StepString sicDrugInteractions = new StepString(cDrugInteractions);
		public static readonly StepString siaNameRus = new StepString(aNameRus);
		public static readonly StepString siaOtherID = new StepString(aOtherID);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The name Contraindicationss has a double s. The constant, the property and the step must
		/// all keep the exact string that the Fields lookup uses.
		/// </summary>
		public const string cContraindicationss = "Contraindicationss";
		/// <summary>
		/// The global:: prefix starts name lookup at the root namespace, so a nested namespace or
		/// type named PriteTra under PHARM cannot capture these references.
		/// </summary>
		public global::PriteTra.Common.Collections.ChildList Contraindicationss
		{
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cContraindicationss]; }
		}
		/// <summary>
		/// This step is built from the same constant as the property above it, so both name the
		/// Contraindicationss child list.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sicContraindicationss = new global::PriteTra.Expression.StepString(cContraindicationss);

		/// <summary>
		/// Indicationss follows the same double-s spelling and child-list pattern as
		/// Contraindicationss.
		/// </summary>
		public const string cIndicationss = "Indicationss";
		public global::PriteTra.Common.Collections.ChildList Indicationss
		{
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cIndicationss]; }
		}
		public static readonly global::PriteTra.Expression.StepString sicIndicationss = new global::PriteTra.Expression.StepString(cIndicationss);
		#endregion
	}
}
