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
		/// Root record of an oncology lab result. It only passes validation with at least one entry
		/// in CdaReslabOnkoChilds. Its ObjectDescription text is the same as
		/// CDA_RESLAB_STAGE_EPICRISIS, so only _Entity tells the two apart.
		/// </summary>
		[Serializable]
        /// <summary>
        /// Результаты лабораторных исследований
        /// </summary>
        public class CDA_RESLAB_ONKO : AKUZDataObject
        {
			#region Поля сущности
			/// <summary>
			/// Each string constant is the key passed to Fields, and the StepString beside it
			/// carries the same text for path building. Change both together, or field lookups and
			/// validation paths stop matching.
			/// </summary>
			public const string aCdaReslabOnkoID = "CdaReslabOnkoID";
			/// <summary>
			/// Код результатов лабораторных исследований
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaReslabOnkoID = new PriteTra.Expression.StepString("CdaReslabOnkoID");

			public const string pCdaSignstudOnko = "CdaSignstudOnko";
			/// <summary>
			/// CDA_SIGNSTUD_ONKO Подписи исследования в онкологии
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipCdaSignstudOnko = new PriteTra.Expression.StepString("CdaSignstudOnko");
			
			public const string cCdaReslabOnkoChilds = "CdaReslabOnkoChilds";
			/// <summary>
			/// CDA_RESLAB_ONKO_CHILD Информация об исследованных материалах  
			/// </summary>
			public static readonly PriteTra.Expression.StepString sicCdaReslabOnkoChilds = new PriteTra.Expression.StepString("CdaReslabOnkoChilds");
			#endregion

            #region Конструкторы, свойства и методы.
	
			/// <summary>
			/// Имя справочника.
			/// </summary>
			public const string ObjectDescription = @"Результаты лабораторных исследований";
			
			/// <summary>
			/// Идентификатор, на AKUZ CDA_RESLAB_ONKO
			/// </summary>
			public const string _Entity = "AKUZ.CDA_RESLAB_ONKO";
			/// <summary>
			/// Конструктор. 
			/// </summary>
			public CDA_RESLAB_ONKO() : base("AKUZ.CDA_RESLAB_ONKO")
		    {}

		    /// <summary>
			/// Конструктор. 
			/// </summary>
			protected CDA_RESLAB_ONKO(string DataName) : base(DataName)
		    {}

			/// <summary>
			/// Создает EXIST объект.
			/// </summary>
			protected CDA_RESLAB_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}

		    /// <summary>
			/// Десериализация.
			/// </summary>
			protected CDA_RESLAB_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
            {}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
				// Builds an existing object bound to the given apartment and key.
				// BaseObject.GetObject and GetCollection create instances through this override.
				return new CDA_RESLAB_ONKO(od,apartment,pkValue);			
			}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject()
            {
				// Passes on this.DataName rather than _Entity, so an instance made through the
				// protected string constructor produces copies under that same name.
				return new CDA_RESLAB_ONKO(this.DataName);			
			}

			/// <summary>
            /// Поле Код результатов лабораторных исследований 
			/// </summary>
			public GuidField CdaReslabOnkoID	
			{ 
				get { return (GuidField) this.Fields[CDA_RESLAB_ONKO.aCdaReslabOnkoID]; } 
			}

			/// <summary>
			/// CDA_SIGNSTUD_ONKO Подписи исследования в онкологии.
			/// </summary>
			public CDA_SIGNSTUD_ONKO CdaSignstudOnko 
		    { 
				// A null Value casts to null; a Value of any other type throws
				// InvalidCastException.
				get { return (CDA_SIGNSTUD_ONKO) this.Fields[pCdaSignstudOnko].Value; } 
				set { this.Fields[pCdaSignstudOnko].Value = value; } 
			}
			
			/// <summary>
		    /// Таблица дочерних объектов, agrid дочерних объектов
			/// CDA_RESLAB_ONKO_CHILD Информация об исследованных материалах  
		    /// </summary>
			public ChildList CdaReslabOnkoChilds 
			{
				// Casts the field object itself, not its Value; InternalValidate reads Count on
				// it.
				get { return (ChildList)this.Fields[cCdaReslabOnkoChilds]; } 			
			}

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESLAB_ONKO, 
			/// либо создает новый, если в кеше нет такого объекта
			/// </summary>
			public static CDA_RESLAB_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		    {
				// A null apartment falls back to the shared BaseObject lookup. GetInstance() with
				// no arguments resolves to this overload and asks for a new object.
				if (apartment == null)
				    return (CDA_RESLAB_ONKO)BaseObject.GetInstance(CDA_RESLAB_ONKO._Entity, isNew);
                else
					return (CDA_RESLAB_ONKO) apartment.GetInstance(CDA_RESLAB_ONKO._Entity, isNew);
		    }

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESLAB_ONKO, 
			/// либо создает новый, если в кеше нет такого объекта.
			/// </summary>
			public static CDA_RESLAB_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		    {
				// A bool argument binds to the other overload; keys of any other type, such as a
				// Guid, land here.
				if (apartment == null)
				    return (CDA_RESLAB_ONKO)BaseObject.GetInstance(CDA_RESLAB_ONKO._Entity, primaryKey);
                else
					return (CDA_RESLAB_ONKO) apartment.GetInstance(CDA_RESLAB_ONKO._Entity, primaryKey);
		    }
			
			/// <summary>
			/// Получение полей, требуемых из связанных объектов.
			/// </summary>
			public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
			{
				var paths = base.GetRequiredAttributes(context);
				
				// Child attributes are requested only for validation, so each child can be checked
				// without a separate load. Other contexts get just the base paths.
				if (context is ValidationContext)
				{
					paths.GetCollection(sicCdaReslabOnkoChilds).Add(BaseObject.GetRequiredAttributes(CDA_RESLAB_ONKO_CHILD._Entity, context));
				}
			
				return paths;
			}

			/// <summary>
			/// Проверка объекта.
			/// </summary>
			protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
			{
				var result = base.InternalValidate(context);

				
				// An empty list is reported as a required-field error and no child is visited.
				// Otherwise every child is validated, and its errors go into the same result after
				// the base errors.
				if (this.CdaReslabOnkoChilds.Count == 0)
					result[this, sicCdaReslabOnkoChilds] = "Обязательное поле";
			    else
					Validate(context, sicCdaReslabOnkoChilds, result);
			
				return result;
			}

            #endregion
        }
}
