/*
 * Describes a head-circumference record as a data object, holding a Guid key and the measurement
 * as text. It also holds a link to its parent vital-parameters object and one linked reference
 * object. Values sit in the inherited Fields store under the key constants. GetInstance creates or
 * loads instances by the _Entity name, either globally or inside a given apartment.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	///  Кодирование витального параметра(Окружность головы)
	/// </summary>
	[Serializable]
	public class CDA_CODING_VITAL_HEAD : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The "a" constants are returned as field objects, and the "p" constants
		/// are read and written through .Value.
		/// </summary>
		public const String aCdaCodingVitalHeadID = "CdaCodingVitalHeadID";
		public const String aHeadMeasure = "HeadMeasure";

		public const String pCdaCodingVitalParamsHead = "CdaCodingVitalParamsHead";
		public const String pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		
        /// <summary>
        /// Path wrappers for these keys, used where the framework expects a StepString rather than
        /// a raw name.
        /// </summary>
        public static readonly StepString siaCdaCodingVitalHeadID = new StepString(aCdaCodingVitalHeadID);
        public static readonly StepString siaHeadMeasure = new StepString(aHeadMeasure);
        
        public static readonly StepString sipCdaCodingVitalParamsHead = new StepString(pCdaCodingVitalParamsHead);
        public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(pEhrRus672CB5S1Q8);

		public const String ObjectDescription = "Кодирование витального параметра(Окружность головы)";
		/// <summary>
		/// Must equal the literal in the public constructor for GetInstance to resolve this type.
		/// </summary>
		public const String _Entity = "AKUZ.CDA_CODING_VITAL_HEAD";

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		public CDA_CODING_VITAL_HEAD() : base("AKUZ.CDA_CODING_VITAL_HEAD")
		{
		}

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		protected CDA_CODING_VITAL_HEAD(String DataName) : base(DataName)
		{
		}

		
		/// <summary>
		///  Конструктор объекта из необходимых параметров
		/// </summary>
		protected CDA_CODING_VITAL_HEAD(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		
		/// <summary>
		/// Конструктор объекта для сериализации
		/// </summary>
		protected CDA_CODING_VITAL_HEAD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
			
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_CODING_VITAL_HEAD(od, apartment, pkValue);
		}

		
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CODING_VITAL_HEAD(DataName);
		}

        
		#region Полы класса

		/// <summary>
		///  Кодирование окружности головы в сантиметрах
		/// </summary>
		public GuidField CdaCodingVitalHeadID
		{
			get { return ((GuidField)(Fields[aCdaCodingVitalHeadID])); }
		}


		/// <summary>
		///  Окружность головы
		/// </summary>
		public StringField HeadMeasure
		{
			// The measure is a StringField, so the value is kept as text rather than as a number.
			get { return ((StringField)(Fields[aHeadMeasure])); }
		}
		

		#endregion
		#region Полы родительских связей
		/// <summary>
		///  Кодирование витальных параметров
		/// </summary>
		public CDA_CODING_VITAL_PARAMS_HEAD CdaCodingVitalParamsHead
		{
			// The setter stores the parent object in the field's Value, and the getter casts it
			// back.
			get { return (CDA_CODING_VITAL_PARAMS_HEAD)(Fields[pCdaCodingVitalParamsHead].Value); }
			set { Fields[pCdaCodingVitalParamsHead].Value = value; }
		}
		

		/// <summary>
		/// Окружность головы
		/// </summary>
		public EHR.Entities.EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get { return (EHR.Entities.EHR_RUS_672CB5S1Q8)(Fields[pEhrRus672CB5S1Q8].Value); }
			set { Fields[pEhrRus672CB5S1Q8].Value = value; }
		}
		
		#endregion
		#region Коллекции класса
	
		#endregion
		#region Получение корректного объекта
		
		
		/// <summary>
		///  Получение нового объекта
		/// </summary>
		public static CDA_CODING_VITAL_HEAD GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the static BaseObject lookup; a non-null one scopes
			// creation to that apartment.
			if (apartment == null)
				return ((CDA_CODING_VITAL_HEAD)BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_CODING_VITAL_HEAD)apartment.GetInstance(_Entity, isNew));
		}

		
		/// <summary>
		///  Получение объекта по первичному ключу
		/// </summary>
		public static CDA_CODING_VITAL_HEAD GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A non-bool key binds here, and the cast throws if the stored entity is of another
			// type.
			if (apartment == null)
				return ((CDA_CODING_VITAL_HEAD)BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_CODING_VITAL_HEAD)apartment.GetInstance(_Entity, primaryKey));
		}
		
		#endregion
	}
}
