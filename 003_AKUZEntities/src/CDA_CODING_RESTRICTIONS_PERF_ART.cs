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
	///  Кодирование ограничений к выполнению ВРТ
	/// </summary>
	[Serializable]
	public class CDA_CODING_RESTRICTIONS_PERF_ART : AKUZDataObject
	{
		/// <summary>
		/// The only own attribute is the key. The entity otherwise carries just the two links
		/// below.
		/// </summary>
		public const String aCdaCodingRestrictionsPerfArtID = "CdaCodingRestrictionsPerfArtID";

		/// <summary>
		/// Link names used as keys into Fields. Each must match the attribute name in the entity
		/// description.
		/// </summary>
		public const String pCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";
		public const String pEhrRusUc5l6tnl42 = "EhrRusUc5l6tnl42";
		
        public static readonly StepString siaCdaCodingRestrictionsPerfArtID = new StepString(aCdaCodingRestrictionsPerfArtID);
        
        public static readonly StepString sipCdaSectionUseAssistRepTech = new StepString(pCdaSectionUseAssistRepTech);
        /// <summary>
        /// Neither link is required by this class. It overrides neither GetRequiredAttributes nor
        /// InternalValidate, so only the base rules apply.
        /// </summary>
        public static readonly StepString sipEhrRusUc5l6tnl42 = new StepString(pEhrRusUc5l6tnl42);
		public const String ObjectDescription = "Кодирование ограничений к выполнению ВРТ";
		/// <summary>
		/// Must stay equal to the literal in the public constructor, because GetInstance looks the
		/// entity up by this value.
		/// </summary>
		public const String _Entity = "AKUZ.CDA_CODING_RESTRICTIONS_PERF_ART";

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		public CDA_CODING_RESTRICTIONS_PERF_ART() : base("AKUZ.CDA_CODING_RESTRICTIONS_PERF_ART")
		{
		}

		
		/// <summary>
		///  Конструктор объекта по имени
		/// </summary>
		protected CDA_CODING_RESTRICTIONS_PERF_ART(String DataName) : base(DataName)
		{
		}

		
		/// <summary>
		///  Конструктор объекта из необходимых параметров
		/// </summary>
		protected CDA_CODING_RESTRICTIONS_PERF_ART(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		
		/// <summary>
		/// Конструктор объекта для сериализации
		/// </summary>
		protected CDA_CODING_RESTRICTIONS_PERF_ART(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
			
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_CODING_RESTRICTIONS_PERF_ART(od, apartment, pkValue);
		}

		
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passing DataName keeps the current entity name on the new instance rather than
			// resetting it to _Entity.
			return new CDA_CODING_RESTRICTIONS_PERF_ART(DataName);
		}

        
		#region Полы класса

		/// <summary>
		///  Кодирование ограничения к применению ВРТ
		/// </summary>
		public GuidField CdaCodingRestrictionsPerfArtID
		{
			get { return ((GuidField)(Fields[aCdaCodingRestrictionsPerfArtID])); }
		}


		#endregion
		#region Полы родительских связей
		/// <summary>
		///  Кодирование использования ассистированных репродуктивных технологий
		/// </summary>
		public CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
		{
			get { return (CDA_SECTION_USE_ASSIST_REP_TECH)(Fields[pCdaSectionUseAssistRepTech].Value); }
			set { Fields[pCdaSectionUseAssistRepTech].Value = value; }
		}
		

		/// <summary>
		/// Ограничения репродуктивного характера к применению использования ассистированных репродуктивных технологий
		/// </summary>
		public EHR.Entities.EHR_RUS_UC5L6TNL42 EhrRusUc5l6tnl42
		{
			// An explicit cast: a linked object of another type throws InvalidCastException, and
			// null returns null.
			get { return (EHR.Entities.EHR_RUS_UC5L6TNL42)(Fields[pEhrRusUc5l6tnl42].Value); }
			set { Fields[pEhrRusUc5l6tnl42].Value = value; }
		}
		
		#endregion
		#region Коллекции класса
	
		#endregion
		#region Получение корректного объекта
		
		
		/// <summary>
		///  Получение нового объекта
		/// </summary>
		public static CDA_CODING_RESTRICTIONS_PERF_ART GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A call with no arguments resolves here and creates a new object. A given apartment
			// supplies the instance instead of BaseObject.
			if (apartment == null)
				return ((CDA_CODING_RESTRICTIONS_PERF_ART)BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_CODING_RESTRICTIONS_PERF_ART)apartment.GetInstance(_Entity, isNew));
		}

		
		/// <summary>
		///  Получение объекта по первичному ключу
		/// </summary>
		public static CDA_CODING_RESTRICTIONS_PERF_ART GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_CODING_RESTRICTIONS_PERF_ART)BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_CODING_RESTRICTIONS_PERF_ART)apartment.GetInstance(_Entity, primaryKey));
		}
		
		#endregion
		#region Редактирование
		#endregion
	}
}
