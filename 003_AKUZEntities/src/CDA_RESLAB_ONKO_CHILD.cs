using System;
using PriteTra;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
		/// <summary>
		/// One examined material inside a CDA_RESLAB_ONKO. To pass validation it needs at least one
		/// sample info record, one lab parameter record and one med service record.
		/// </summary>
		[Serializable]
        /// <summary>
        /// Информация об исследованных материалах  
        /// </summary>
        public class CDA_RESLAB_ONKO_CHILD : AKUZDataObject
        {
			#region Поля сущности
			/// <summary>
			/// Комментарий лаборанта; При наличии агрегированной информации - компонент 5.
			/// </summary>
			public const string aStudiesGrouping = "StudiesGrouping";
			/// <summary>
			/// Код Комментарий лаборанта; При наличии агрегированной информации - компонент 5.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaStudiesGrouping = new PriteTra.Expression.StepString("StudiesGrouping");

			/// <summary>
			/// Дата/Время Фактическое время забора.
			/// </summary>
			public const string aCollectionTime = "CollectionTime";
			/// <summary>
			/// Код Дата/Время Фактическое время забора.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCollectionTime = new PriteTra.Expression.StepString("CollectionTime");

			/// <summary>
			/// Количество Количество бланков.
			/// </summary>
			public const string aMedServicesCount = "MedServicesCount";
			/// <summary>
			/// Код Количество Количество бланков.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaMedServicesCount = new PriteTra.Expression.StepString("MedServicesCount");

			/// <summary>
			/// Key of the GUID primary key field. The StepString below must keep the same text.
			/// </summary>
			public const string aCdaReslabOnkoChildID = "CdaReslabOnkoChildID";
			/// <summary>
			/// Код Информация об исследованных материалах  
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaReslabOnkoChildID = new PriteTra.Expression.StepString("CdaReslabOnkoChildID");

			public const string pCdaReslabOnko = "CdaReslabOnko";
			/// <summary>
			/// CDA_RESLAB_ONKO Результаты лабораторных исследований
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipCdaReslabOnko = new PriteTra.Expression.StepString("CdaReslabOnko");
			
			public const string pPost = "Post";
			/// <summary>
			/// POST Должности
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
			
			public const string pCardNote = "CardNote";
			/// <summary>
			/// CARD_NOTE Бланки направлений на проведение лабораторных, инструментальных, патолого-анатомических исследований и медицинских манипуляций
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
			
			/// <summary>
			/// The name is used as it stands. The constant text, the StepString and the property
			/// must all agree.
			/// </summary>
			public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
			/// <summary>
			/// EHR_RUS_5P7QT9V2NB Код материала
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString("EhrRus5p7qt9v2nb");
			
			public const string cCdaSampleInfoOnkos = "CdaSampleInfoOnkos";
			/// <summary>
			/// CDA_SAMPLE_INFO_ONKO Информация об образце 
			/// </summary>
			public static readonly PriteTra.Expression.StepString sicCdaSampleInfoOnkos = new PriteTra.Expression.StepString("CdaSampleInfoOnkos");
			
			public const string cCdaLabParameterOnkos = "CdaLabParameterOnkos";
			/// <summary>
			/// CDA_LAB_PARAMETER_ONKO Результат исследований 
			/// </summary>
			public static readonly PriteTra.Expression.StepString sicCdaLabParameterOnkos = new PriteTra.Expression.StepString("CdaLabParameterOnkos");
			
			public const string cCdaMedServiceOnkos = "CdaMedServiceOnkos";
			/// <summary>
			/// CDA_MED_SERVICE_ONKO Выполненная мед. услуга 
			/// </summary>
			public static readonly PriteTra.Expression.StepString sicCdaMedServiceOnkos = new PriteTra.Expression.StepString("CdaMedServiceOnkos");
			#endregion

            #region Конструкторы, свойства и методы.
	
			/// <summary>
			/// Имя справочника.
			/// </summary>
			public const string ObjectDescription = @"Информация об исследованных материалах ";
			
			/// <summary>
			/// Идентификатор, на AKUZ CDA_RESLAB_ONKO_CHILD
			/// </summary>
			public const string _Entity = "AKUZ.CDA_RESLAB_ONKO_CHILD";
			/// <summary>
			/// Конструктор. 
			/// </summary>
			public CDA_RESLAB_ONKO_CHILD() : base("AKUZ.CDA_RESLAB_ONKO_CHILD")
		    {}

		    /// <summary>
			/// Конструктор. 
			/// </summary>
			protected CDA_RESLAB_ONKO_CHILD(string DataName) : base(DataName)
		    {}

			/// <summary>
			/// Создает EXIST объект.
			/// </summary>
			protected CDA_RESLAB_ONKO_CHILD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}

		    /// <summary>
			/// Десериализация.
			/// </summary>
			protected CDA_RESLAB_ONKO_CHILD(SerializationInfo info, StreamingContext context) : base(info, context)
            {}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
				// Builds an existing object bound to the apartment and key. GetObject and
				// GetCollection reach this class through this override.
				return new CDA_RESLAB_ONKO_CHILD(od,apartment,pkValue);			
			}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject()
            {
				// Keeps this.DataName, as in CDA_RESLAB_ONKO, so copies of an instance with a
				// non-default name keep that name.
				return new CDA_RESLAB_ONKO_CHILD(this.DataName);			
			}

			/// <summary>
            /// Поле Комментарий лаборанта; При наличии агрегированной информации - компонент 5. 
			/// </summary>
			public StringField StudiesGrouping	
			{ 
				// Each typed getter casts the field object itself. If the metadata gives a field
				// of a different class, the first access throws InvalidCastException.
				get { return (StringField) this.Fields[CDA_RESLAB_ONKO_CHILD.aStudiesGrouping]; } 
			}
			
			/// <summary>
            /// Поле Дата/Время Фактическое время забора. 
			/// </summary>
			public DateTimeField CollectionTime	
			{ 
				get { return (DateTimeField) this.Fields[CDA_RESLAB_ONKO_CHILD.aCollectionTime]; } 
			}
			
			/// <summary>
            /// Поле Количество Количество бланков. 
			/// </summary>
			public IntField MedServicesCount	
			{ 
				get { return (IntField) this.Fields[CDA_RESLAB_ONKO_CHILD.aMedServicesCount]; } 
			}
			
			/// <summary>
            /// Поле Код Информация об исследованных материалах   
			/// </summary>
			public GuidField CdaReslabOnkoChildID	
			{ 
				get { return (GuidField) this.Fields[CDA_RESLAB_ONKO_CHILD.aCdaReslabOnkoChildID]; } 
			}

			/// <summary>
			/// CDA_RESLAB_ONKO Результаты лабораторных исследований.
			/// </summary>
			public CDA_RESLAB_ONKO CdaReslabOnko 
		    { 
				// A null Value comes back as null; a Value of another type throws
				// InvalidCastException.
				get { return (CDA_RESLAB_ONKO) this.Fields[pCdaReslabOnko].Value; } 
				set { this.Fields[pCdaReslabOnko].Value = value; } 
			}
			
			/// <summary>
			/// POST Должности.
			/// </summary>
			public POST Post 
		    { 
				get { return (POST) this.Fields[pPost].Value; } 
				set { this.Fields[pPost].Value = value; } 
			}
			
			/// <summary>
			/// CARD_NOTE Бланки направлений на проведение лабораторных, инструментальных, патолого-анатомических исследований и медицинских манипуляций.
			/// </summary>
			public CARD_NOTE CardNote 
		    { 
				get { return (CARD_NOTE) this.Fields[pCardNote].Value; } 
				set { this.Fields[pCardNote].Value = value; } 
			}
			
			/// <summary>
			/// EHR_RUS_5P7QT9V2NB Код материала.
			/// </summary>
			public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb 
		    { 
				get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB) this.Fields[pEhrRus5p7qt9v2nb].Value; } 
				set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; } 
			}
			
			/// <summary>
		    /// Таблица дочерних объектов, agrid дочерних объектов
			/// CDA_SAMPLE_INFO_ONKO Информация об образце  
		    /// </summary>
			public ChildList CdaSampleInfoOnkos 
			{
				// Returns the field itself as a ChildList. Its Count drives the required check in
				// InternalValidate, and the same applies to the two lists below.
				get { return (ChildList)this.Fields[cCdaSampleInfoOnkos]; } 			
			}
			
			/// <summary>
		    /// Таблица дочерних объектов, agrid дочерних объектов
			/// CDA_LAB_PARAMETER_ONKO Результат исследований  
		    /// </summary>
			public ChildList CdaLabParameterOnkos 
			{
				get { return (ChildList)this.Fields[cCdaLabParameterOnkos]; } 			
			}
			
			/// <summary>
		    /// Таблица дочерних объектов, agrid дочерних объектов
			/// CDA_MED_SERVICE_ONKO Выполненная мед. услуга  
		    /// </summary>
			public ChildList CdaMedServiceOnkos 
			{
				get { return (ChildList)this.Fields[cCdaMedServiceOnkos]; } 			
			}

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESLAB_ONKO_CHILD, 
			/// либо создает новый, если в кеше нет такого объекта
			/// </summary>
			public static CDA_RESLAB_ONKO_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
		    {
				// A null apartment uses the shared BaseObject lookup; otherwise only that
				// apartment is asked. GetInstance() with no arguments resolves here with isNew
				// true.
				if (apartment == null)
				    return (CDA_RESLAB_ONKO_CHILD)BaseObject.GetInstance(CDA_RESLAB_ONKO_CHILD._Entity, isNew);
                else
					return (CDA_RESLAB_ONKO_CHILD) apartment.GetInstance(CDA_RESLAB_ONKO_CHILD._Entity, isNew);
		    }

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESLAB_ONKO_CHILD, 
			/// либо создает новый, если в кеше нет такого объекта.
			/// </summary>
			public static CDA_RESLAB_ONKO_CHILD GetInstance(object primaryKey, Apartment apartment = null)
		    {
				// A bool argument binds to the other overload, so only non-bool keys reach this
				// one.
				if (apartment == null)
				    return (CDA_RESLAB_ONKO_CHILD)BaseObject.GetInstance(CDA_RESLAB_ONKO_CHILD._Entity, primaryKey);
                else
					return (CDA_RESLAB_ONKO_CHILD) apartment.GetInstance(CDA_RESLAB_ONKO_CHILD._Entity, primaryKey);
		    }
			
			/// <summary>
			/// Получение полей, требуемых из связанных объектов.
			/// </summary>
			public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
			{
				var paths = base.GetRequiredAttributes(context);
				
				// The three child entities are named by string literals here, not by their _Entity
				// constants, so renaming one of them means editing the matching string.
				if (context is ValidationContext)
				{
					// Paths go under the same StepString that InternalValidate passes to Validate,
					// so each child's attributes are requested before its check.
					paths.GetCollection(sicCdaSampleInfoOnkos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SAMPLE_INFO_ONKO", context));
					
					paths.GetCollection(sicCdaLabParameterOnkos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_LAB_PARAMETER_ONKO", context));
					
					paths.GetCollection(sicCdaMedServiceOnkos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_MED_SERVICE_ONKO", context));
				}
			
				return paths;
			}

			/// <summary>
			/// Проверка объекта.
			/// </summary>
			protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
			{
				// Base errors come first, and each list check adds to this same collection.
				var result = base.InternalValidate(context);

				
				// The three checks are independent. An empty list adds its error and the others
				// are still checked, so one call can report up to three required-field errors
				// along with any child errors.
				if (this.CdaSampleInfoOnkos.Count == 0)
					result[this, sicCdaSampleInfoOnkos] = "Обязательное поле";
			    else
					Validate(context, sicCdaSampleInfoOnkos, result);
			
				
				if (this.CdaLabParameterOnkos.Count == 0)
					result[this, sicCdaLabParameterOnkos] = "Обязательное поле";
			    else
					Validate(context, sicCdaLabParameterOnkos, result);
			
				
				if (this.CdaMedServiceOnkos.Count == 0)
					result[this, sicCdaMedServiceOnkos] = "Обязательное поле";
			    else
					Validate(context, sicCdaMedServiceOnkos, result);
			
				return result;
			}

            #endregion
        }
}
