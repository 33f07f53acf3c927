/*
 * Describes a child unit record: its own GUID key, a text childrenOspOid and a pointer to an
 * FRMO_mo record. Typed properties read the inherited Fields collection by key constant.
 * GetInstance returns instances through either the static base lookup or a given apartment. No
 * validation or required-attribute rules are added here.
 */
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Дочернее МО.
	/// </summary>
	[Serializable()]
	public class FRMO_childrenOsp: AKUZDataObject
	{
		#region attributes keys
		public const string aFrmoChildrenOspID = "FrmoChildrenOspID";
		/// <summary>
		/// childrenOspOid is a plain StringField, so no referenced object is resolved from it.
		/// </summary>
		public const string achildrenOspOid = "childrenOspOid";
		#endregion
		#region pointers keys
		public const string pFrmoMo = "FrmoMo";
		public const string pOspOid = "OspOid";
		#endregion
		#region children keys
		#endregion
		#region user defined constants

		#endregion
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Структурное подразделение первого уровня";
		public const string _Entity = "AKUZ.FRMO_childrenOsp";
		public FRMO_childrenOsp() : base("AKUZ.FRMO_childrenOsp")
		{
		}

		/// <summary>
		/// The protected constructors forward to the base unchanged; the serialization one is
		/// needed for [Serializable].
		/// </summary>
		protected FRMO_childrenOsp(string DataName) : base(DataName)
		{
		}
		
		protected FRMO_childrenOsp(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_childrenOsp(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides return this concrete class, so the casts in GetInstance hold for
		/// objects built through the base.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_childrenOsp(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_childrenOsp(DataName);
		}

		#region fields
		public PriteTra.Common.Fields.GuidField FrmoChildrenOspID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aFrmoChildrenOspID];
			}
		}
		public static readonly StepString siaFrmoChildrenOspID = new StepString(aFrmoChildrenOspID);
		public PriteTra.Common.Fields.StringField childrenOspOid
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[achildrenOspOid];
			}
		}
		public static readonly StepString siachildrenOspOid = new StepString(achildrenOspOid);
		#endregion
		#region pointers
		/// <summary>
		/// The getter casts the stored Value: unset gives null, and an object of another type
		/// throws InvalidCastException.
		/// </summary>
		public FRMO_mo FrmoMo
		{
			get
			{
				return (FRMO_mo)Fields[pFrmoMo].Value;
			}
			set
			{
				Fields[pFrmoMo].Value = value;
			}
		}
		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
		#endregion
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_childrenOsp GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the static base lookup by _Entity; with no arguments this
			// overload is chosen and a new object is requested.
			if(apartment == null)
				return (FRMO_childrenOsp)FRMO_childrenOsp.GetInstance(FRMO_childrenOsp._Entity, isNew);
			else
				return (FRMO_childrenOsp)apartment.GetInstance(FRMO_childrenOsp._Entity, isNew);
		}
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_childrenOsp GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks the object up by primaryKey, in the given apartment if one is passed; the
			// result is cast, so a name that yields another type throws.
			if(apartment == null)
				return (FRMO_childrenOsp)FRMO_childrenOsp.GetInstance(FRMO_childrenOsp._Entity, primaryKey);
			else
				return (FRMO_childrenOsp)apartment.GetInstance(FRMO_childrenOsp._Entity, primaryKey);
		}
		
		/// <summary>
		/// Pointer to osp.
		/// </summary>
		public static readonly StepString sipOspOid = new StepString(pOspOid);
	}
}
