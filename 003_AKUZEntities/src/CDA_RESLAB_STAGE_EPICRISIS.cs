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
		/// Lab result row of a stage epicrisis. Its ObjectDescription is the same as in
		/// CDA_RESLAB_ONKO, so code that must tell them apart should use _Entity. No validation
		/// beyond the base is added.
		/// </summary>
		[Serializable]
        /// <summary>
        /// Результаты лабораторных исследований
        /// </summary>
        public class CDA_RESLAB_STAGE_EPICRISIS : AKUZDataObject
        {
			#region Поля сущности
			/// <summary>
			/// Key of the GUID primary key field. The StepString below must keep the same text for
			/// path lookups.
			/// </summary>
			public const string aCdaReslabStageEpicrisisID = "CdaReslabStageEpicrisisID";
			/// <summary>
			/// Код Результаты лабораторных исследований
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaReslabStageEpicrisisID = new PriteTra.Expression.StepString("CdaReslabStageEpicrisisID");

			/// <summary>
			/// Дата/время выполнения лабораторного иследования.
			/// </summary>
			public const string aResDateTime = "ResDateTime";
			/// <summary>
			/// Код Дата/время выполнения лабораторного иследования.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaResDateTime = new PriteTra.Expression.StepString("ResDateTime");

			/// <summary>
			/// Идентификатор документа исследования лаборатории
			/// </summary>
			public const string aRefMisDoc = "RefMisDoc";
			/// <summary>
			/// Код Идентификатор документа исследования лаборатории
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaRefMisDoc = new PriteTra.Expression.StepString("RefMisDoc");

			/// <summary>
			/// Идентификатор документа в РЭМД
			/// </summary>
			public const string aRefMisDocExt = "RefMisDocExt";
			/// <summary>
			/// Код Идентификатор документа в РЭМД
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaRefMisDocExt = new PriteTra.Expression.StepString("RefMisDocExt");

			/// <summary>
			/// Three reference fields follow: CDA_RESCONS_STAGE_EPICRISIS, RESEARCH and
			/// CDA_SECTION_PROC_PREOP_EPICRIS. Nothing in this class makes any of them required.
			/// </summary>
			public const string pCdaResconsStageEpicrisis = "CdaResconsStageEpicrisis";
			/// <summary>
			/// CDA_RESCONS_STAGE_EPICRISIS Результаты консолар.документа.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipCdaResconsStageEpicrisis = new PriteTra.Expression.StepString("CdaResconsStageEpicrisis");
			
			public const string pResearch = "Research";
			/// <summary>
			/// RESEARCH Исследование.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipResearch = new PriteTra.Expression.StepString("Research");
			
			public const string pCdaSectionProcPreopEpicris = "CdaSectionProcPreopEpicris";
			/// <summary>
			/// CDA_SECTION_PROC_PREOP_EPICRIS Предоперационный ЭП.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipCdaSectionProcPreopEpicris = new PriteTra.Expression.StepString("CdaSectionProcPreopEpicris");
			#endregion

            #region Конструкторы, свойства и методы.
	
			/// <summary>
			/// Имя справочника.
			/// </summary>
			public const string ObjectDescription = @"Результаты лабораторных исследований";
			
			/// <summary>
			/// Идентификатор, на AKUZ CDA_RESLAB_STAGE_EPICRISIS
			/// </summary>
			public const string _Entity = "AKUZ.CDA_RESLAB_STAGE_EPICRISIS";
			/// <summary>
			/// Конструктор. 
			/// </summary>
			public CDA_RESLAB_STAGE_EPICRISIS() : base("AKUZ.CDA_RESLAB_STAGE_EPICRISIS")
		    {}

		    /// <summary>
			/// Конструктор. 
			/// </summary>
			protected CDA_RESLAB_STAGE_EPICRISIS(string DataName) : base(DataName)
		    {}

			/// <summary>
			/// Создает EXIST объект.
			/// </summary>
			protected CDA_RESLAB_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
            {}

		    /// <summary>
			/// Десериализация.
			/// </summary>
			protected CDA_RESLAB_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context)
            {}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
				// Builds an existing object bound to the apartment and key. GetObject and
				// GetCollection create instances through this override.
				return new CDA_RESLAB_STAGE_EPICRISIS(od,apartment,pkValue);			
			}

			/// <summary>
			/// Метод предоставления описания. Не использовать прямое создание объектов cs классами. Использовать BaseObject.GetObject, BaseObject.GetCollection
			/// </summary>
			protected override BaseObject KernelGetObject()
            {
				// Passes on this.DataName, so a copy keeps the entity name of the instance it came
				// from.
				return new CDA_RESLAB_STAGE_EPICRISIS(this.DataName);			
			}

			/// <summary>
            /// Поле Код Результаты лабораторных исследований 
			/// </summary>
			public GuidField CdaReslabStageEpicrisisID	
			{ 
				get { return (GuidField) this.Fields[CDA_RESLAB_STAGE_EPICRISIS.aCdaReslabStageEpicrisisID]; } 
			}
			
			/// <summary>
            /// Поле Дата/время выполнения лабораторного иследования. 
			/// </summary>
			public DateTimeField ResDateTime	
			{ 
				// Getters cast the field object itself. A field described with another type throws
				// InvalidCastException on access.
				get { return (DateTimeField) this.Fields[CDA_RESLAB_STAGE_EPICRISIS.aResDateTime]; } 
			}
			
			/// <summary>
            /// Поле Идентификатор документа исследования лаборатории 
			/// </summary>
			public StringField RefMisDoc	
			{ 
				// Both document identifiers are plain strings. Nothing here checks their format or
				// that either is filled.
				get { return (StringField) this.Fields[CDA_RESLAB_STAGE_EPICRISIS.aRefMisDoc]; } 
			}
			
			/// <summary>
            /// Поле Идентификатор документа в РЭМД 
			/// </summary>
			public StringField RefMisDocExt	
			{ 
				get { return (StringField) this.Fields[CDA_RESLAB_STAGE_EPICRISIS.aRefMisDocExt]; } 
			}

			/// <summary>
			/// CDA_RESCONS_STAGE_EPICRISIS Результаты консолар.документа.
			/// </summary>
			public CDA_RESCONS_STAGE_EPICRISIS CdaResconsStageEpicrisis 
		    { 
				// A null Value returns null; a Value of another type throws InvalidCastException.
				get { return (CDA_RESCONS_STAGE_EPICRISIS) this.Fields[pCdaResconsStageEpicrisis].Value; } 
				set { this.Fields[pCdaResconsStageEpicrisis].Value = value; } 
			}
			
			/// <summary>
			/// RESEARCH Исследование.
			/// </summary>
			public RESEARCH Research 
		    { 
				get { return (RESEARCH) this.Fields[pResearch].Value; } 
				set { this.Fields[pResearch].Value = value; } 
			}
			
			/// <summary>
			/// CDA_SECTION_PROC_PREOP_EPICRIS Предоперационный ЭП.
			/// </summary>
			public CDA_SECTION_PROC_PREOP_EPICRIS CdaSectionProcPreopEpicris 
		    { 
				get { return (CDA_SECTION_PROC_PREOP_EPICRIS) this.Fields[pCdaSectionProcPreopEpicris].Value; } 
				set { this.Fields[pCdaSectionProcPreopEpicris].Value = value; } 
			}

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESLAB_STAGE_EPICRISIS, 
			/// либо создает новый, если в кеше нет такого объекта
			/// </summary>
			public static CDA_RESLAB_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		    {
				// A null apartment uses the shared BaseObject lookup. GetInstance() with no
				// arguments resolves here and requests a new object.
				if (apartment == null)
				    return (CDA_RESLAB_STAGE_EPICRISIS)BaseObject.GetInstance(CDA_RESLAB_STAGE_EPICRISIS._Entity, isNew);
                else
					return (CDA_RESLAB_STAGE_EPICRISIS) apartment.GetInstance(CDA_RESLAB_STAGE_EPICRISIS._Entity, isNew);
		    }

		    /// <summary>
			/// Присоединяет объект из кеша на entity=AKUZ.CDA_RESLAB_STAGE_EPICRISIS, 
			/// либо создает новый, если в кеше нет такого объекта.
			/// </summary>
			public static CDA_RESLAB_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		    {
				// A bool argument binds to the other overload; any other key type lands here.
				if (apartment == null)
				    return (CDA_RESLAB_STAGE_EPICRISIS)BaseObject.GetInstance(CDA_RESLAB_STAGE_EPICRISIS._Entity, primaryKey);
                else
					return (CDA_RESLAB_STAGE_EPICRISIS) apartment.GetInstance(CDA_RESLAB_STAGE_EPICRISIS._Entity, primaryKey);
		    }
            #endregion
        }
}
