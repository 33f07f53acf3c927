/*
 * Describes one entity record whose values live in the base class's Fields collection, keyed by
 * the name constants declared below. Each typed property looks up its field by constant and casts
 * it, so a constant must match the name the field is stored under. The static GetInstance
 * overloads create or load instances, either through the static BaseObject factory or through a
 * given Apartment. The KernelGetObject overrides let base-class code that only holds a BaseObject
 * produce instances of this exact type. The group link is read and written through a field's Value
 * rather than as a field object.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities {
	/// <summary><para>Ресурс</para>		
	/// </summary>
	[Serializable]
	public class REGISTRY_RESOURCE : AKUZDataObject {
		#region Поля объекта:
		/// <summary><para></para>
		/// <para>Первичный ключ</para></summary>
		public const string aRegistryResourceID = "RegistryResourceID";
		public const string aDateBegin = "DateBegin";
		public const string aMoment = "Moment";
		public const string aDivisionName = "DivisionName";
		public const string aName = "Name";
		public const string aWorkScheduleID = "WorkScheduleID";
		public const string aResourceID = "ResourceID";
		public const string aBranchName = "BranchName";
		public const string aProfile = "Profile";
		public const string aResourceFullName = "ResourceFullName";
		public const string aAddress = "Address";
		/// <summary><para></para>
		/// <para>Группа ресурсов</para></summary>
		public const string pRegistryResourceGroup = "RegistryResourceGroup";
		#endregion		
		#region Классовые переменные:
		public const string ObjectDescription = "Ресурс";
		/// <summary>
		/// Key passed on both GetInstance paths; it equals the DataName the public constructor
		/// hands to the base, so both creation routes name the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.REGISTRY_RESOURCE";
		#endregion		
		#region Конструкторы:
		public REGISTRY_RESOURCE() : base("AKUZ.REGISTRY_RESOURCE") { }
		#endregion		
		#region Конструкторы - десериализация:
		/// <summary>
		/// Used by the parameterless KernelGetObject, which passes this object's own DataName so
		/// the new object keeps the same entity name.
		/// </summary>
		protected REGISTRY_RESOURCE(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Used by the three-argument KernelGetObject to build an object bound to a description, an
		/// Apartment and a primary key value.
		/// </summary>
		protected REGISTRY_RESOURCE(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; all restoring is left to the
		/// base class.
		/// </summary>
		protected REGISTRY_RESOURCE(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
		}
		#endregion		
		#region Методы:
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new REGISTRY_RESOURCE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new REGISTRY_RESOURCE(this.DataName);
		}
		#endregion		
		#region Свойства (Поля):
		/// <summary>
		/// Each getter casts the stored field, so a field of another type under that name throws
		/// InvalidCastException; for example Moment and ResourceID are int fields while
		/// RegistryResourceID is a string field.
		/// </summary>
		public StringField RegistryResourceID { get {return (StringField)Fields[aRegistryResourceID];} }
		public DateTimeField DateBegin { get {return (DateTimeField)Fields[aDateBegin];} }
		public IntField Moment { get {return (IntField)Fields[aMoment];} }
		public StringField DivisionName { get {return (StringField)Fields[aDivisionName];} }
		public StringField Name { get {return (StringField)Fields[aName];} }
		public StringField WorkScheduleID { get {return (StringField)Fields[aWorkScheduleID];} }
		public IntField ResourceID { get {return (IntField)Fields[aResourceID];} }
		public StringField BranchName { get {return (StringField)Fields[aBranchName];} }
		public StringField Profile { get {return (StringField)Fields[aProfile];} }
		public StringField ResourceFullName { get {return (StringField)Fields[aResourceFullName];} }
		public StringField Address { get {return (StringField)Fields[aAddress];} }
		#endregion		
		#region Свойства (Связи):
		public REGISTRY_RESOURCE_GROUP RegistryResourceGroup { 
			// Casts the field's Value to the group type; a null Value passes through as null, a
			// value of another type throws.
			get { return (REGISTRY_RESOURCE_GROUP)Fields[pRegistryResourceGroup].Value; }
			set { Fields[pRegistryResourceGroup].Value = value;	}
		}
		#endregion		
		#region Статические методы:
		/// <summary>
		/// With apartment null, creation goes through the static BaseObject factory, otherwise the
		/// given Apartment creates it; isNew is forwarded unchanged.
		/// </summary>
		public static REGISTRY_RESOURCE GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null ? (REGISTRY_RESOURCE)BaseObject.GetInstance(_Entity, isNew) : (REGISTRY_RESOURCE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Same routing, but by primary key; a bool argument binds to the overload above, so a bool
		/// key must be passed typed as object.
		/// </summary>
		public static REGISTRY_RESOURCE GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null ? (REGISTRY_RESOURCE)BaseObject.GetInstance(_Entity, primaryKey) : (REGISTRY_RESOURCE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		#region Статические свойства:
		/// <summary>
		/// One StepString per name constant, built once when the type initializes from the same
		/// string.
		/// </summary>
		public static readonly StepString siaRegistryResourceID = new StepString(aRegistryResourceID);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaMoment = new StepString(aMoment);
		public static readonly StepString siaDivisionName = new StepString(aDivisionName);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaWorkScheduleID = new StepString(aWorkScheduleID);
		public static readonly StepString siaResourceID = new StepString(aResourceID);
		public static readonly StepString siaBranchName = new StepString(aBranchName);
		public static readonly StepString siaProfile = new StepString(aProfile);
		public static readonly StepString siaResourceFullName = new StepString(aResourceFullName);
		public static readonly StepString siaAddress = new StepString(aAddress);
		public static readonly StepString sipRegistryResourceGroup = new StepString(pRegistryResourceGroup);
		#endregion
	}
}	// AKUZ.Entities
