/*
 * Defines a data object holding an informational record about a medical organization, linked to an
 * EMERGENCY_AMBULANCE object. The record has a Guid identifier, organization names, registry
 * phones, a registrar, a timestamp, free text and a seven-valued state choice. Values are kept in
 * the inherited Fields collection under the name constants, and each typed property casts its
 * lookup. Instances are obtained through the static GetInstance overloads, which use an Apartment
 * when one is passed and BaseObject otherwise. The framework's KernelGetObject overrides then
 * build the concrete type. The class adds no required fields or validation of its own beyond the
 * base.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VMP.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class OPERATION_INFO: AKUZDataObject
	{
		/// <summary>
		/// The public constructor and both GetInstance overloads use this same entity key.
		/// </summary>
		public const string _Entity = "AKUZ.OPERATION_INFO";
		
		public OPERATION_INFO(): base(_Entity)
		{
		}

		protected OPERATION_INFO(string DataName): base(DataName)
		{
		}
		
		protected OPERATION_INFO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
        
		protected OPERATION_INFO(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	
    	#region KernelGetObject
	
    	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    	{
    		// Returns OPERATION_INFO rather than a base instance, so framework-built objects
    		// expose these typed fields.
    		return new OPERATION_INFO(od, apartment, pkValue);
    	}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName for the new instance.
			return new OPERATION_INFO(DataName);
		}
		
    	#endregion

		#region Поля объекта

		#region PropertyName
		
		/// <summary>
		/// Each name indexes Fields and matches the text of the StepString with the same suffix.
		/// The a, ch and p prefixes mark plain, choice and object-link fields here.
		/// </summary>
		public const string aOperationInfoID = "OperationInfoID";
		public const string aLpuName = "LpuName";
		public const string aLpuShortName = "LpuShortName";
		public const string aRegistryPhones = "RegistryPhones";
		public const string aRegistrar = "Registrar";
		public const string aInfoTime = "InfoTime";
		public const string aInfo = "Info";
		/// <summary>
		/// The only choice field of this type. Its values are listed in _InfoState.
		/// </summary>
		public const string chInfoState = "InfoState";
		public const string pEmergencyAmbulance = "EmergencyAmbulance";
	
		#endregion PropertyName

		#region LocalizeName

		public const string ObjectDescription = "Информация об";
		/// <summary>
		/// StepString paths for the same fields, used where the framework refers to a field by path
		/// rather than by name.
		/// </summary>
		public static readonly StepString siaOperationInfoID = new StepString("OperationInfoID");
		public static readonly StepString siaLpuName = new StepString("LpuName");
		public static readonly StepString siaLpuShortName = new StepString("LpuShortName");
		public static readonly StepString siaRegistryPhones = new StepString("RegistryPhones");
		public static readonly StepString siaRegistrar = new StepString("Registrar");
		public static readonly StepString siaInfoTime = new StepString("InfoTime");
		public static readonly StepString siaInfo = new StepString("Info");
		public static readonly StepString sichInfoState = new StepString("InfoState");
		public static readonly StepString sipEmergencyAmbulance = new StepString("EmergencyAmbulance");
		#endregion LocalizeName

		#region Fields

		public GuidField OperationInfoID
		{
			// All getters cast the looked-up field to its declared type. A field registered under
			// this name with another field type throws InvalidCastException.
			get { return (GuidField) Fields[aOperationInfoID]; }
		}

		public StringField LpuName
		{
			get { return (StringField) Fields[aLpuName]; }
		}

		public StringField LpuShortName
		{
			get { return (StringField) Fields[aLpuShortName]; }
		}

		public StringField RegistryPhones
		{
			get { return (StringField) Fields[aRegistryPhones]; }
		}

		public StringField Registrar
		{
			get { return (StringField) Fields[aRegistrar]; }
		}

		public DateTimeField InfoTime
		{
			get { return (DateTimeField) Fields[aInfoTime]; }
		}

		public StringField Info
		{
			get { return (StringField) Fields[aInfo]; }
		}

		public ChoiceField InfoState
		{
			get { return (ChoiceField) Fields[chInfoState]; }
		}

		#endregion Fields

		#region Objects
		public EMERGENCY_AMBULANCE EmergencyAmbulance
		{
			// Reads the field's Value and casts it. The cast passes null through, and any other
			// stored type throws.
			get { return (EMERGENCY_AMBULANCE)Fields[pEmergencyAmbulance].Value; }
			// Stores the object reference in the field's Value and leaves any conversion to the
			// field.
			set { Fields[pEmergencyAmbulance].Value = value; }
		}
		
		#endregion Objects
		
		#region Enums

		#region _ChoiceField

		/// <summary>
		///  Состояние инфы об ЛПУ
    	/// </summary>
		public static class _InfoState
		{
			/// <summary>
			/// InfoState can hold 0 to 6. Nothing in this class assigns a meaning to any value or
			/// checks the range.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
        #endregion _ChoiceField

		#endregion Enums

		#endregion Поля объекта

    	#region Методы

        /// <summary>
        /// Создает экземпляр объекта в соответствии с реализагией в конкретном продукте
        /// </summary>
        /// <param name="isNew">Если <c>true</c>, то создает новый экземпляр объекта, иначе получает его из пула</param>
		/// <param name="apartment">Квартира объекта</param>
        /// <remarks>
        /// При создании экземпляра объекта учитывается его реализация в продукте, 
        /// как посредством подмены прототипа, так и с помощью наследования (подробнее см. PriteTra.Common.BaseObject.GetInstance(Type objectType, bool isNew))
        /// </remarks>
		public static new OPERATION_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the global BaseObject factory is used, otherwise the given
			// apartment resolves the entity.
			if (apartment == null)
				return (OPERATION_INFO) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (OPERATION_INFO) apartment.GetInstance(_Entity, isNew);
		}
	
        /// <summary>
        /// Создает экземпляр объекта в соответствии с реализагией в конкретном продукте
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
		/// <param name="apartment">Квартира объекта</param>
        /// <remarks>
        /// При создании экземпляра объекта учитывается его реализация в продукте, 
        /// как посредством подмены прототипа, так и с помощью наследования (подробнее см. PriteTra.Common.BaseObject.GetInstance(Type objectType, bool isNew))
        /// </remarks>
		public static new OPERATION_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as the isNew overload, but the object is looked up by its primary key.
			if (apartment == null)
				return (OPERATION_INFO) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (OPERATION_INFO) apartment.GetInstance(_Entity, primaryKey);
		}	
    	#endregion Методы

	    #region Обязательность полей
	
	    #endregion
	
    	#region Валидация
    	#endregion Валидация
    	
	}
}
