/*
 * Defines the entity for an EGISSO social protection measure entry. It has three GUID fields, name
 * and criteria text, links to a message type and to an ENTITIES record, and a child list of
 * attribute rows. Instances come from GetInstance, through BaseObject or a given Apartment, with
 * the _Entity key. Each property resolves its field in Fields by the name constants at the end,
 * whose a, p and c prefixes match plain, reference and child-list fields.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using VMP.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	#region class EGISSO_MSZ
	/// <summary>
	/// EGISSO_MSZ - Справочник мер социальной защиты для ЕГИССО
	/// </summary>
	[Serializable]
	public partial class EGISSO_MSZ : AKUZDataObject
	{				
		#region EGISSO_MSZ static
		
		/// <summary>
		/// Framework factory for a description, apartment and key; it forwards to the protected
		/// constructor of the same shape.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EGISSO_MSZ(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Keeps this.DataName instead of _Entity, so a copy made here has the data name of its
		/// source object.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EGISSO_MSZ(this.DataName);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// The parameterless public constructor fixes the data name to _Entity.
		/// </summary>
		public EGISSO_MSZ() : base(_Entity){}
		protected EGISSO_MSZ(string DataName) : base(DataName) {}
		protected EGISSO_MSZ(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {} 		
		
		/// <summary>
		/// Used when the object is rebuilt from SerializationInfo; all state is restored by the
		/// base.
		/// </summary>
		protected EGISSO_MSZ(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор в ЕГИССО
		/// </summary>
		public PriteTra.Common.Fields.GuidField EgissoMszID 
		{
			// GUID fields are returned as field objects and not as values, so callers read and
			// write through the field, for example EgissoMszID.Value.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aEgissoMszID]; }
		}
		/// <summary>
		/// Идентификатор ЕГИССО в справочнике ЛМСЗ
		/// </summary>
		public PriteTra.Common.Fields.GuidField LMSZID 
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aLMSZID]; }
		}
		/// <summary>
		/// Идентификатор категории льготника в ЕГИССО
		/// </summary>
		public PriteTra.Common.Fields.GuidField CategoryID 
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCategoryID]; }
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public PriteTra.Common.Fields.StringField Name 
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		/// <summary>
		/// Критерий
		/// </summary>
		public PriteTra.Common.Fields.StringField Criteria 
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aCriteria]; }
		}
		/// <summary>
		/// Тип сообщения ЕГИССО
		/// </summary>
		public AKUZ.Entities.EGISSO_MESSAGE_TYPE EgissoMessageType 
		{
			// Reference through the field's Value; a null Value gives null from the getter, and
			// the setter stores the object back into the same field.
			get { return (AKUZ.Entities.EGISSO_MESSAGE_TYPE)Fields[pEgissoMessageType].Value; }
			set { Fields[pEgissoMessageType].Value = value; }
		}
		/// <summary>
		/// Справочник ЕГИССО
		/// </summary>
		public VCLib.Entities.ENTITIES Entities 
		{
			// Same pattern as EgissoMessageType, but typed to VCLib.Entities.ENTITIES and keyed by
			// pEntities.
			get { return (VCLib.Entities.ENTITIES)Fields[pEntities].Value; }
			set { Fields[pEntities].Value = value; }
		}
		/// <summary>
		/// Атрибуты мер соцзащиты
		/// </summary>
		public PriteTra.Common.Collections.ChildList EgissoMszAttributess 
		{
			// Returns the ChildList field object itself rather than a Value, so additions and
			// removals act on the list held in Fields.
			get { return (PriteTra.Common.Collections.ChildList)Fields[cEgissoMszAttributess]; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// A null apartment routes to the static BaseObject.GetInstance, otherwise to the
		/// apartment; GetInstance() with no arguments selects this overload with isNew = true.
		/// </summary>
		public static new EGISSO_MSZ GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (EGISSO_MSZ)PriteTra.Common.BaseObject.GetInstance(EGISSO_MSZ._Entity, isNew);
			else
				return (EGISSO_MSZ)apartment.GetInstance(EGISSO_MSZ._Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key; the cast throws InvalidCastException if the returned object is of
		/// another type.
		/// </summary>
		public static new EGISSO_MSZ GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (EGISSO_MSZ)PriteTra.Common.BaseObject.GetInstance(EGISSO_MSZ._Entity, primaryKey);
			else
				return (EGISSO_MSZ)apartment.GetInstance(EGISSO_MSZ._Entity, primaryKey);
		}
		#endregion
		
		#region Properties lexem
		#endregion
		
		#region Fields lexem
		/// <summary>
		/// Lexem texts must equal the field-name constants so that expressions and Fields lookups
		/// name the same field.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaEgissoMszID = new StepString("EgissoMszID");
		public static readonly PriteTra.Expression.StepString siaLMSZID = new StepString("LMSZID");
		public static readonly PriteTra.Expression.StepString siaCategoryID = new StepString("CategoryID");
		public static readonly PriteTra.Expression.StepString siaName = new StepString("Name");
		public static readonly PriteTra.Expression.StepString siaCriteria = new StepString("Criteria");
		public static readonly PriteTra.Expression.StepString sipEgissoMessageType = new StepString("EgissoMessageType");
		public static readonly PriteTra.Expression.StepString sipEntities = new StepString("Entities");
		public static readonly PriteTra.Expression.StepString sicEgissoMszAttributess = new StepString("EgissoMszAttributess");
		#endregion
		
		#region Fields name
		public const string aEgissoMszID = "EgissoMszID";
		public const string aLMSZID = "LMSZID";
		public const string aCategoryID = "CategoryID";
		public const string aName = "Name";
		public const string aCriteria = "Criteria";
		public const string pEgissoMessageType = "EgissoMessageType";
		public const string pEntities = "Entities";
		/// <summary>
		/// The c prefix marks the child-list field that EgissoMszAttributess casts to ChildList.
		/// </summary>
		public const string cEgissoMszAttributess = "EgissoMszAttributess";
		
		public const string ObjectDescription = "Справочник мер социальной защиты для ЕГИССО";
		/// <summary>
		/// Entity key passed to the base constructor and to both GetInstance calls.
		/// </summary>
		public const string _Entity = "AKUZ.EGISSO_MSZ";
		#endregion
	}
	#endregion
}
