using System;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
		/// <summary>
		/// One restriction of a life activity category, with a classifier value, its degree and a
		/// document section link. No child lists and no validation beyond the base.
		/// </summary>
		[Serializable]
        /// <summary>
        /// Ограничения основных категорий жизнедеятельности человека и степень их выраженности
        /// </summary>
        public class CDA_RESTRICTIONS_VITAL_ACTIVITY : AKUZDataObject
        {
			#region Поля сущности
			/// <summary>
			/// Key of the GUID primary key field. The StepString below carries the same text.
			/// </summary>
			public const string aCdaRestrictionsVitalActivityID = "CdaRestrictionsVitalActivityID";
			/// <summary>
			/// Код Ограничения основных категорий жизнедеятельности человека и степень их выраженности
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaRestrictionsVitalActivityID = new PriteTra.Expression.StepString("CdaRestrictionsVitalActivityID");

			/// <summary>
			/// EHR reference names are used as they stand. The constant, the StepString and the
			/// property must all keep the same text.
			/// </summary>
			public const string pEhrRusCtg435 = "EhrRusCtg435";
			/// <summary>
			/// EHR_RUS_CTG435 Значения признаков ограничения основных категорий жизнедеятельности человека
			/// (поля классификатора)
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipEhrRusCtg435 = new PriteTra.Expression.StepString("EhrRusCtg435");
			
			public const string pEhrRusSvk277 = "EhrRusSvk277";
			/// <summary>
			/// EHR_RUS_SVK277 Степени выраженности категории
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipEhrRusSvk277 = new PriteTra.Expression.StepString("EhrRusSvk277");
			
			/// <summary>
			/// Link to a CDA_SECTION_ELDERLY_DOCINFO record. Nothing in this class makes it or
			/// either classifier link required.
			/// </summary>
			public const string pCdaSectionElderlyDocinfo = "CdaSectionElderlyDocinfo";
			/// <summary>
			/// CDA_SECTION_ELDERLY_DOCINFO Информация о документе
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipCdaSectionElderlyDocinfo = new PriteTra.Expression.StepString("CdaSectionElderlyDocinfo");
			#endregion

            #region Конструкторы, свойства и методы.
	
			/// <summary>
			/// Имя справочника.
			/// </summary>
			public const string ObjectDescription = @"Ограничения основных категорий жизнедеятельности человека и степень их выраженности";
			
			/// <summary>
			/// Идентификатор, на AKUZ CDA_RESTRICTIONS_VITAL_ACTIVITY
			/// </summary>
			public const string _Entity = "AKUZ.CDA_RESTRICTIONS_VITAL_ACTIVITY";
			/// <summary>
			/// Конструктор. 
			/// </summary>
			public CDA_RESTRICTIONS_VITAL_ACTIVITY() : base("AKUZ.CDA_RESTRICTIONS_VITAL_ACTIVITY")
		    {}

		    /// <summary>
			/// Конструктор. 
			/// </summary>
			protected CDA_RESTRICTIONS_VITAL_ACTIVITY(string DataName) : base(DataName)
		    {}

			/// <summary>
			/// Создает EXIST объект.
			/// </summary>
			protected CDA_RESTRICTIONS_VITAL_ACTIVITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}

		    /// <summary>
			/// Десериализация.
			/// </summary>
			protected CDA_RESTRICTIONS_VITAL_ACTIVITY(SerializationInfo info, StreamingContext context) : base(info, context)
            {}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
				// Builds an existing object bound to the apartment and key. Object creation goes
				// through this override rather than direct construction.
				return new CDA_RESTRICTIONS_VITAL_ACTIVITY(od,apartment,pkValue);			
			}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject()
            {
				// Passes on this.DataName, so copies keep the name of the source instance.
				return new CDA_RESTRICTIONS_VITAL_ACTIVITY(this.DataName);			
			}

			/// <summary>
            /// Поле Код Ограничения основных категорий жизнедеятельности человека и степень их выраженности 
			/// </summary>
			public GuidField CdaRestrictionsVitalActivityID	
			{ 
				get { return (GuidField) this.Fields[CDA_RESTRICTIONS_VITAL_ACTIVITY.aCdaRestrictionsVitalActivityID]; } 
			}

			/// <summary>
			/// EHR_RUS_CTG435 Значения признаков ограничения основных категорий жизнедеятельности человека
			/// (поля классификатора).
			/// </summary>
			public EHR.Entities.EHR_RUS_CTG435 EhrRusCtg435 
		    { 
				// A null Value returns null; a Value of another type throws InvalidCastException.
				get { return (EHR.Entities.EHR_RUS_CTG435) this.Fields[pEhrRusCtg435].Value; } 
				set { this.Fields[pEhrRusCtg435].Value = value; } 
			}
			
			/// <summary>
			/// EHR_RUS_SVK277 Степени выраженности категории.
			/// </summary>
			public EHR.Entities.EHR_RUS_SVK277 EhrRusSvk277 
		    { 
				get { return (EHR.Entities.EHR_RUS_SVK277) this.Fields[pEhrRusSvk277].Value; } 
				set { this.Fields[pEhrRusSvk277].Value = value; } 
			}
			
			/// <summary>
			/// CDA_SECTION_ELDERLY_DOCINFO Информация о документе.
			/// </summary>
			public CDA_SECTION_ELDERLY_DOCINFO CdaSectionElderlyDocinfo 
		    { 
				get { return (CDA_SECTION_ELDERLY_DOCINFO) this.Fields[pCdaSectionElderlyDocinfo].Value; } 
				set { this.Fields[pCdaSectionElderlyDocinfo].Value = value; } 
			}

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESTRICTIONS_VITAL_ACTIVITY, 
			/// либо создает новый, если в кеше нет такого объекта
			/// </summary>
			public static CDA_RESTRICTIONS_VITAL_ACTIVITY GetInstance(bool isNew = true, Apartment apartment = null)
		    {
				// A null apartment uses the shared BaseObject lookup; otherwise only that
				// apartment is asked. GetInstance() with no arguments resolves here with isNew
				// true.
				if (apartment == null)
				    return (CDA_RESTRICTIONS_VITAL_ACTIVITY)BaseObject.GetInstance(CDA_RESTRICTIONS_VITAL_ACTIVITY._Entity, isNew);
                else
					return (CDA_RESTRICTIONS_VITAL_ACTIVITY) apartment.GetInstance(CDA_RESTRICTIONS_VITAL_ACTIVITY._Entity, isNew);
		    }

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESTRICTIONS_VITAL_ACTIVITY, 
			/// либо создает новый, если в кеше нет такого объекта.
			/// </summary>
			public static CDA_RESTRICTIONS_VITAL_ACTIVITY GetInstance(object primaryKey, Apartment apartment = null)
		    {
				// A bool argument binds to the other overload, so only non-bool keys reach this
				// one.
				if (apartment == null)
				    return (CDA_RESTRICTIONS_VITAL_ACTIVITY)BaseObject.GetInstance(CDA_RESTRICTIONS_VITAL_ACTIVITY._Entity, primaryKey);
                else
					return (CDA_RESTRICTIONS_VITAL_ACTIVITY) apartment.GetInstance(CDA_RESTRICTIONS_VITAL_ACTIVITY._Entity, primaryKey);
		    }
            #endregion
        }
}
