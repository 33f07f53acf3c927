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
		/// Lab report details for a medical record. There is no child list and no override of
		/// GetRequiredAttributes or InternalValidate, so only the base validation applies.
		/// </summary>
		[Serializable]
        /// <summary>
        /// Сведения о результатах проведения лабораторного обследования
        /// </summary>
        public class CDA_RESLAB_REPORT_FOR_ELMK : AKUZDataObject
        {
			#region Поля сущности
			/// <summary>
			/// Key of the GUID primary key field. The StepString below carries the same text, and
			/// Fields is looked up by this string.
			/// </summary>
			public const string aCdaReslabReportForElmkID = "CdaReslabReportForElmkID";
			/// <summary>
			/// Код Сведения о результатах проведения лабораторного обследования
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaReslabReportForElmkID = new PriteTra.Expression.StepString("CdaReslabReportForElmkID");

			/// <summary>
			/// Комментарий лаборанта
			/// </summary>
			public const string aNote = "Note";
			/// <summary>
			/// Код Комментарий лаборанта
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaNote = new PriteTra.Expression.StepString("Note");

			/// <summary>
			/// Дата/Время Дата лабораторного исследования
			/// </summary>
			public const string aDateRes = "DateRes";
			/// <summary>
			/// Код Дата/Время Дата лабораторного исследования
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaDateRes = new PriteTra.Expression.StepString("DateRes");

			/// <summary>
			/// Титр Титр (для части 1)
			/// </summary>
			public const string aTiter = "Titer";
			/// <summary>
			/// Код Титр Титр (для части 1)
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaTiter = new PriteTra.Expression.StepString("Titer");

			/// <summary>
			/// Идентификатор документа в МИС
			/// </summary>
			public const string aDocInMIS = "DocInMIS";
			/// <summary>
			/// Код Идентификатор документа в МИС
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaDocInMIS = new PriteTra.Expression.StepString("DocInMIS");

			/// <summary>
			/// Идентификатор документа в РЭМД
			/// </summary>
			public const string aDocInREMD = "DocInREMD";
			/// <summary>
			/// Код Идентификатор документа в РЭМД
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaDocInREMD = new PriteTra.Expression.StepString("DocInREMD");

			/// <summary>
			/// Reference constants key fields whose Value holds the linked object, and the matching
			/// property casts that Value. Nothing in this class requires any of the three links to
			/// be set.
			/// </summary>
			public const string pCdaSectionReslabReportForElmk = "CdaSectionReslabReportForElmk";
			/// <summary>
			/// CDA_SECTION_RESLAB_REPORT_FOR_ELMK  
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipCdaSectionReslabReportForElmk = new PriteTra.Expression.StepString("CdaSectionReslabReportForElmk");
			
			/// <summary>
			/// The name is used as it stands. The constant, the StepString and the property must
			/// keep the same text.
			/// </summary>
			public const string pEhrRus7sjg7js4t2 = "EhrRus7sjg7js4t2";
			/// <summary>
			/// EHR_RUS_7SJG7JS4T2 Результаты лабораторных иссл
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipEhrRus7sjg7js4t2 = new PriteTra.Expression.StepString("EhrRus7sjg7js4t2");
			
			public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
			/// <summary>
			/// EHR_RUS_876TV2P893 Результаты ИФА-тестов
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipEhrRus876TV2P893 = new PriteTra.Expression.StepString("EhrRus876TV2P893");
			#endregion

            #region Конструкторы, свойства и методы.
	
			/// <summary>
			/// Имя справочника.
			/// </summary>
			public const string ObjectDescription = @"Сведения о результатах проведения лабораторного обследования";
			
			/// <summary>
			/// Идентификатор, на AKUZ CDA_RESLAB_REPORT_FOR_ELMK
			/// </summary>
			public const string _Entity = "AKUZ.CDA_RESLAB_REPORT_FOR_ELMK";
			/// <summary>
			/// Конструктор. 
			/// </summary>
			public CDA_RESLAB_REPORT_FOR_ELMK() : base("AKUZ.CDA_RESLAB_REPORT_FOR_ELMK")
		    {}

		    /// <summary>
			/// Конструктор. 
			/// </summary>
			protected CDA_RESLAB_REPORT_FOR_ELMK(string DataName) : base(DataName)
		    {}

			/// <summary>
			/// Создает EXIST объект.
			/// </summary>
			protected CDA_RESLAB_REPORT_FOR_ELMK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}

		    /// <summary>
			/// Десериализация.
			/// </summary>
			protected CDA_RESLAB_REPORT_FOR_ELMK(SerializationInfo info, StreamingContext context) : base(info, context)
            {}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
				// Builds an existing object bound to the apartment and key. Object creation goes
				// through this override rather than through direct construction.
				return new CDA_RESLAB_REPORT_FOR_ELMK(od,apartment,pkValue);			
			}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject()
            {
				// Passes on this.DataName, so a copy keeps the name of the instance it came from.
				return new CDA_RESLAB_REPORT_FOR_ELMK(this.DataName);			
			}

			/// <summary>
            /// Поле Код Сведения о результатах проведения лабораторного обследования 
			/// </summary>
			public GuidField CdaReslabReportForElmkID	
			{ 
				get { return (GuidField) this.Fields[CDA_RESLAB_REPORT_FOR_ELMK.aCdaReslabReportForElmkID]; } 
			}
			
			/// <summary>
            /// Поле Комментарий лаборанта 
			/// </summary>
			public StringField Note	
			{ 
				// Note and Titer are plain strings. A titer is stored as entered and is not parsed
				// as a number here.
				get { return (StringField) this.Fields[CDA_RESLAB_REPORT_FOR_ELMK.aNote]; } 
			}
			
			/// <summary>
            /// Поле Дата/Время Дата лабораторного исследования 
			/// </summary>
			public DateTimeField DateRes	
			{ 
				get { return (DateTimeField) this.Fields[CDA_RESLAB_REPORT_FOR_ELMK.aDateRes]; } 
			}
			
			/// <summary>
            /// Поле Титр Титр (для части 1) 
			/// </summary>
			public StringField Titer	
			{ 
				get { return (StringField) this.Fields[CDA_RESLAB_REPORT_FOR_ELMK.aTiter]; } 
			}
			
			/// <summary>
            /// Поле Идентификатор документа в МИС 
			/// </summary>
			public StringField DocInMIS	
			{ 
				// Both document identifiers are plain strings, unlike the GUID primary key.
				// Nothing here checks their format or that they are non-empty.
				get { return (StringField) this.Fields[CDA_RESLAB_REPORT_FOR_ELMK.aDocInMIS]; } 
			}
			
			/// <summary>
            /// Поле Идентификатор документа в РЭМД 
			/// </summary>
			public StringField DocInREMD	
			{ 
				get { return (StringField) this.Fields[CDA_RESLAB_REPORT_FOR_ELMK.aDocInREMD]; } 
			}

			/// <summary>
			/// CDA_SECTION_RESLAB_REPORT_FOR_ELMK .
			/// </summary>
			public CDA_SECTION_RESLAB_REPORT_FOR_ELMK CdaSectionReslabReportForElmk 
		    { 
				// A null Value returns null; a Value of another type throws InvalidCastException.
				// The two EHR properties below behave the same way.
				get { return (CDA_SECTION_RESLAB_REPORT_FOR_ELMK) this.Fields[pCdaSectionReslabReportForElmk].Value; } 
				set { this.Fields[pCdaSectionReslabReportForElmk].Value = value; } 
			}
			
			/// <summary>
			/// EHR_RUS_7SJG7JS4T2 Результаты лабораторных иссл.
			/// </summary>
			public EHR.Entities.EHR_RUS_7SJG7JS4T2 EhrRus7sjg7js4t2 
		    { 
				get { return (EHR.Entities.EHR_RUS_7SJG7JS4T2) this.Fields[pEhrRus7sjg7js4t2].Value; } 
				set { this.Fields[pEhrRus7sjg7js4t2].Value = value; } 
			}
			
			/// <summary>
			/// EHR_RUS_876TV2P893 Результаты ИФА-тестов.
			/// </summary>
			public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893 
		    { 
				get { return (EHR.Entities.EHR_RUS_876TV2P893) this.Fields[pEhrRus876TV2P893].Value; } 
				set { this.Fields[pEhrRus876TV2P893].Value = value; } 
			}

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESLAB_REPORT_FOR_ELMK, 
			/// либо создает новый, если в кеше нет такого объекта
			/// </summary>
			public static CDA_RESLAB_REPORT_FOR_ELMK GetInstance(bool isNew = true, Apartment apartment = null)
		    {
				// A null apartment uses the shared BaseObject lookup; otherwise only that
				// apartment is asked. GetInstance() with no arguments resolves here and requests a
				// new object.
				if (apartment == null)
				    return (CDA_RESLAB_REPORT_FOR_ELMK)BaseObject.GetInstance(CDA_RESLAB_REPORT_FOR_ELMK._Entity, isNew);
                else
					return (CDA_RESLAB_REPORT_FOR_ELMK) apartment.GetInstance(CDA_RESLAB_REPORT_FOR_ELMK._Entity, isNew);
		    }

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESLAB_REPORT_FOR_ELMK, 
			/// либо создает новый, если в кеше нет такого объекта.
			/// </summary>
			public static CDA_RESLAB_REPORT_FOR_ELMK GetInstance(object primaryKey, Apartment apartment = null)
		    {
				// A bool argument binds to the other overload, so a key passed here must not be a
				// bool.
				if (apartment == null)
				    return (CDA_RESLAB_REPORT_FOR_ELMK)BaseObject.GetInstance(CDA_RESLAB_REPORT_FOR_ELMK._Entity, primaryKey);
                else
					return (CDA_RESLAB_REPORT_FOR_ELMK) apartment.GetInstance(CDA_RESLAB_REPORT_FOR_ELMK._Entity, primaryKey);
		    }
            #endregion
        }
}
