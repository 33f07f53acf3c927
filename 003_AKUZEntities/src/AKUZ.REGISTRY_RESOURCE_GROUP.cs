/*
 * Describes a resource-group record built the same way: named fields in the base Fields
 * collection, typed getters that cast them, static GetInstance routing through BaseObject or an
 * Apartment, and KernelGetObject overrides that build this exact type. Besides plain string fields
 * it carries a choice field, a reference to a REGISTRY object and a ChildList stored under the
 * "RegistryResources" name. Initialize gives the choice field a default after the base
 * initialization has run.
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
	/// <summary><para>Группа ресурсов</para>		
	/// </summary>
	[Serializable]
	public class REGISTRY_RESOURCE_GROUP : AKUZDataObject {
		#region Поля объекта:
		/// <summary><para></para>
		/// <para>Первичный ключ</para></summary>
		public const string aRegistryResourceGroupID = "RegistryResourceGroupID";
		public const string aName = "Name";
		public const string aServiceCode = "ServiceCode";
		public const string aSpecServiceName = "SpecServiceName";
		/// <summary><para></para>
		/// <para>Тип ресурса</para></summary>
		public const string chRegType = "RegType";
		/// <summary><para></para>
		/// <para>Регистратура</para></summary>
		public const string pRegistry = "Registry";
		public const string cRegistryResources = "RegistryResources";
		#endregion		
		#region Классовые переменные:
		public const string ObjectDescription = "Группа ресурсов";
		public const string _Entity = "AKUZ.REGISTRY_RESOURCE_GROUP";
		#endregion		
		#region Конструкторы:
		public REGISTRY_RESOURCE_GROUP() : base("AKUZ.REGISTRY_RESOURCE_GROUP") { }
		#endregion		
		#region Конструкторы - десериализация:
		protected REGISTRY_RESOURCE_GROUP(string DataName) : 
				base(DataName)
		{
		}
		
		protected REGISTRY_RESOURCE_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected REGISTRY_RESOURCE_GROUP(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
		}
		#endregion		
		#region Методы:
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new REGISTRY_RESOURCE_GROUP(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() {
			return new REGISTRY_RESOURCE_GROUP(this.DataName);
		}
		#endregion		
		#region Свойства (Поля):
		public StringField RegistryResourceGroupID { get {return (StringField)Fields[aRegistryResourceGroupID];} }
		public StringField Name { get {return (StringField)Fields[aName];} }
		public StringField ServiceCode { get {return (StringField)Fields[aServiceCode];} }
		public StringField SpecServiceName { get {return (StringField)Fields[aSpecServiceName];} }
		/// <summary>
		/// Read as a ChoiceField; the only values this class itself uses for it are the integers
		/// listed in _RegType.
		/// </summary>
		public ChoiceField RegType { get {return (ChoiceField)Fields[chRegType];} }
		#endregion		
		#region Свойства (Связи):
		public REGISTRY Registry { 
			get { return (REGISTRY)Fields[pRegistry].Value; }
			set { Fields[pRegistry].Value = value;	}
		}
		/// <summary>
		/// Unlike the Registry link, this returns the field object itself cast to ChildList, and
		/// there is no setter, so the list object can't be replaced through this property.
		/// </summary>
		public ChildList RegistryResources { get {return (ChildList)Fields[cRegistryResources];} } 
		#endregion		
		#region Статические методы:
		public static REGISTRY_RESOURCE_GROUP GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null ? (REGISTRY_RESOURCE_GROUP)BaseObject.GetInstance(_Entity, isNew) : (REGISTRY_RESOURCE_GROUP)apartment.GetInstance(_Entity, isNew);
		}
		public static REGISTRY_RESOURCE_GROUP GetInstance(object primaryKey, Apartment apartment = null) {
			// Loads by primary key through the same BaseObject or Apartment routing; a bool
			// argument binds to the overload above instead, so a bool key must be passed typed as
			// object.
			return apartment == null ? (REGISTRY_RESOURCE_GROUP)BaseObject.GetInstance(_Entity, primaryKey) : (REGISTRY_RESOURCE_GROUP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion		
		#region Initialize:
		/// <summary>
		/// base.Initialize runs first, so the default below is written after the base's own setup
		/// and is not overwritten by it.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			
			// Every group built through Initialize starts with RegType 0, the same value as
			// _RegType._0.
			this.RegType.Value = 0;		
		}
		#endregion		
		#region Статические свойства:
		public static readonly StepString siaRegistryResourceGroupID = new StepString(aRegistryResourceGroupID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaServiceCode = new StepString(aServiceCode);
		public static readonly StepString siaSpecServiceName = new StepString(aSpecServiceName);
		public static readonly StepString sichRegType = new StepString(chRegType);
		public static readonly StepString sipRegistry = new StepString(pRegistry);
		/// <summary>
		/// StepStrings cover the link and child-list names as well as the plain fields, one per
		/// name constant.
		/// </summary>
		public static readonly StepString sicRegistryResources = new StepString(cRegistryResources);
		#endregion
		#region Справочники полей:
		/// <summary>
		/// Lists the RegType values 0, 1 and 2 as named constants, so code can compare against
		/// _RegType._1 instead of a bare number.
		/// </summary>
		public static class _RegType {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion
	}
}	// AKUZ.Entities
