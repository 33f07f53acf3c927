/*
 * Stores an alternative form design for a protocol: a Designer string, an OpenContext string and a
 * back-reference to the owning PROPERTY_PROTOCOL_BASE, whose PropertyProtocolFormss child list is
 * marked as holding this type. Scalar fields come back as typed field objects taken from the
 * inherited Fields collection by their a-prefixed constants. The p-prefixed reference is read and
 * written through the field's Value. The StepString beside each constant carries the same name for
 * building attribute paths. Instances come from the static GetInstance overloads, from the global
 * factory or a given apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class PROPERTY_PROTOCOL_FORMS: AKUZDataObject
	{
		#region Константы
		
		/// <summary>
		/// Переменная для свойства Designer
		/// </summary>
		public const string aDesigner = "Designer";
		public static readonly StepString siaDesigner = new StepString("Designer");
		
		/// <summary>
		/// Переменная для свойства PropertyProtocolFormsID
		/// </summary>
		public const string aPropertyProtocolFormsID = "PropertyProtocolFormsID";
		/// <summary>
		/// The accessor casts the field to GuidField, so a field of another type under this name
		/// fails on read.
		/// </summary>
		public static readonly StepString siaPropertyProtocolFormsID = new StepString("PropertyProtocolFormsID");
		
		/// <summary>
		/// Переменная для свойства OpenContext
		/// </summary>
		public const string aOpenContext = "OpenContext";
		public static readonly StepString siaOpenContext = new StepString("OpenContext");

		/// <summary>
		/// Переменная для свойства PropertyProtocolBase
		/// </summary>
		public const string pPropertyProtocolBase = "PropertyProtocolBase";
		public static readonly StepString sipPropertyProtocolBase = new StepString("PropertyProtocolBase");
		#endregion
		
		#region ObjectDescription
		/// <summary>
		/// Имя описания объекта для этого класса
		/// </summary>
		public new const string ObjectDescription = "Дизайн альтернативной формы";
		
		/// <summary>
		/// Имя сущности для этого класса
		/// </summary>
		public new const string _Entity = "AKUZ.PROPERTY_PROTOCOL_FORMS";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Passes the same entity name as _Entity; change both together.
		/// </summary>
		public PROPERTY_PROTOCOL_FORMS():base("AKUZ.PROPERTY_PROTOCOL_FORMS") {}
		protected PROPERTY_PROTOCOL_FORMS(string DataName) : base(DataName) { }
		protected PROPERTY_PROTOCOL_FORMS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) {}
		protected PROPERTY_PROTOCOL_FORMS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Both factories create this exact class, so objects built from a description and key, or
		/// from the current DataName, keep their type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROPERTY_PROTOCOL_FORMS(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PROPERTY_PROTOCOL_FORMS(this.DataName);
		}
		#endregion
		
		#region Свойства доступа к полям
		/// <summary>
		///  переменная для свойства Designer
		/// </summary>
		public StringField Designer {get { return (StringField)Fields[aDesigner]; }}
		
		/// <summary>
		///  переменная для свойства PropertyProtocolFormsID
		/// </summary>
		public GuidField PropertyProtocolFormsID {get { return (GuidField)Fields[aPropertyProtocolFormsID]; }}
		
		/// <summary>
		///  переменная для свойства OpenContext
		/// </summary>
		public StringField OpenContext {get { return (StringField)Fields[aOpenContext]; }}
		
		/// <summary>
		///  переменная для свойства PropertyProtocolBase
		/// </summary>
		public PROPERTY_PROTOCOL_BASE PropertyProtocolBase {get { return (PROPERTY_PROTOCOL_BASE)Fields[pPropertyProtocolBase].Value; } set {Fields[pPropertyProtocolBase].Value = value; }}
		#endregion
		
		/// <summary>
		/// A null apartment selects the static BaseObject factory, otherwise the apartment's; the
		/// cast throws InvalidCastException if another type comes back.
		/// </summary>
		public static new PROPERTY_PROTOCOL_FORMS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_FORMS)BaseObject.GetInstance(_Entity, isNew) ;
			    }
			return (PROPERTY_PROTOCOL_FORMS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks an existing object up by primary key instead of by the isNew flag, with the same
		/// apartment choice.
		/// </summary>
		public static new PROPERTY_PROTOCOL_FORMS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_FORMS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			    }
			return (PROPERTY_PROTOCOL_FORMS)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
