/*
 * Models one device research record as a data object whose values live in the inherited Fields
 * collection, keyed by the name constants declared here. FillResearch reads ProcedureCode, picks
 * the matching template of parameter names and calls AddResearchParam once per name, so each
 * template entry becomes a new child in IclResearchParams, with a unit where the template supplies
 * one. Validation works on the same list: GetRequiredAttributes marks IclResearchParams as
 * required under a ValidationContext, and InternalValidate adds each child's own errors to the
 * base result. Instances come from the static GetInstance overloads, which resolve the _Entity
 * name through BaseObject or a given Apartment.
 */
using System;
using System.Linq;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using VCLib.Common;



using FIAS.Entities;
using OBSC.Entities;
using EHR.Entities;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	[Serializable]
	public class ICL_DEVICE_RESEARCH : AKUZDataObject
    {
#region Поля и Свойства
		#region Имена полей для использования в условиях выражений
		/// <summary>
		/// The properties below index Fields with these same strings, so renaming a constant
		/// without the stored field name breaks the lookup.
		/// </summary>
		public const string aIclDeviceResearchID = "IclDeviceResearchID";
		public const string aProcedureDateTime = "ProcedureDateTime";
		public const string chProcedureCode = "ProcedureCode";
		public const string pRouteToDoctorInspection = "RouteToDoctorInspection";
		public const string pRemoteDirection = "RemoteDirection";
		public const string cIclResearchParams = "IclResearchParams";
		public const string cIclResearchFiles = "IclResearchFiles";
					#endregion

		/// <summary>
		/// StepString forms of the same names; GetRequiredAttributes adds sicIclResearchParams to
		/// its path collection.
		/// </summary>
		public static readonly StepString siaIclDeviceResearchID = new StepString("IclDeviceResearchID");
		public static readonly StepString siaProcedureDateTime = new StepString("ProcedureDateTime");
		public static readonly StepString sichProcedureCode = new StepString("ProcedureCode");
		public static readonly StepString sipRouteToDoctorInspection = new StepString("RouteToDoctorInspection");
		public static readonly StepString sipRemoteDirection = new StepString("RemoteDirection");
		public static readonly StepString sicIclResearchParams = new StepString("IclResearchParams");
		public static readonly StepString sicIclResearchFiles = new StepString("IclResearchFiles");

		
				/// <summary>
				/// Field accessors return the field object itself rather than its value, so callers
				/// read and write through .Value, as FillResearch does with ProcedureCode.Value.
				/// </summary>
				public GuidField IclDeviceResearchID
		{
			get { return (GuidField)this.Fields[aIclDeviceResearchID]; }
		}
		
		public DateTimeField ProcedureDateTime
		{
			get { return (DateTimeField)this.Fields[aProcedureDateTime]; }
		}
		
		public ChoiceField ProcedureCode
		{
			get { return (ChoiceField)this.Fields[chProcedureCode]; }
		}
		
		/// <summary>
		/// Reference properties unwrap the field by casting its Value, and the setter writes the
		/// object straight into that Value.
		/// </summary>
		public ROUTE_TO_DOCTOR_INSPECTION RouteToDoctorInspection
		{
			get { return (ROUTE_TO_DOCTOR_INSPECTION)this.Fields[pRouteToDoctorInspection].Value; }
			set { this.Fields[pRouteToDoctorInspection].Value = value; }
		}
		
		public REMOTE_DIRECTION RemoteDirection
		{
			get { return (REMOTE_DIRECTION)this.Fields[pRemoteDirection].Value; }
			set { this.Fields[pRemoteDirection].Value = value; }
		}
		
		/// <summary>
		/// Children of this list are created by AddResearchParam and enumerated as
		/// ICL_RESEARCH_PARAM by InternalValidate.
		/// </summary>
		public ChildList IclResearchParams
		{
			get { return (ChildList)this.Fields[cIclResearchParams]; }
		}
		
		public ChildList IclResearchFiles
		{
			get { return (ChildList)this.Fields[cIclResearchFiles]; }
		}
		#region Описания возможных значений для поля ProcedureCode
		/// <summary>
		/// Only these codes have a case in FillResearch; any other ProcedureCode value makes it
		/// throw.
		/// </summary>
		public static class _ProcedureCode
		{
			public const int _1 = 1;		public const int _2 = 2;		public const int _3 = 3;		public const int _4 = 4;		public const int _5 = 5;		public const int _9 = 9;		public const int _12 = 12;		public const int _13 = 13;		public const int _90 = 90;	}
		#endregion

		#region Описание объекта
		public const string ObjectDescription = "Аппаратное исследование";
		public const string _Entity = "AKUZ.ICL_DEVICE_RESEARCH";

		/// <summary>
		/// With no apartment the object comes from BaseObject.GetInstance, otherwise from the given
		/// apartment; either way the lookup is by _Entity and the result is cast to this type.
		/// </summary>
		public static ICL_DEVICE_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ICL_DEVICE_RESEARCH)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ICL_DEVICE_RESEARCH)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same routing as the overload above, but loads by primary key instead of taking the isNew
		/// flag.
		/// </summary>
		public static ICL_DEVICE_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ICL_DEVICE_RESEARCH) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ICL_DEVICE_RESEARCH) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
#endregion

#region Конструкторы
		/// <summary>
		/// The public constructor passes the same entity name as _Entity; the protected ones serve
		/// KernelGetObject and deserialization.
		/// </summary>
		public ICL_DEVICE_RESEARCH() : base("AKUZ.ICL_DEVICE_RESEARCH") { }
		
		protected ICL_DEVICE_RESEARCH(string DataName) : base(DataName) { }

		protected ICL_DEVICE_RESEARCH(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected ICL_DEVICE_RESEARCH(SerializationInfo info, StreamingContext context) : base(info, context) { }
#endregion

#region Кернел
		/// <summary>
		/// These overrides let the base class create this concrete type, either bound to a
		/// description, apartment and key or from the data name alone.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ICL_DEVICE_RESEARCH(od, apartment, pkValue);
		}
    
		protected override BaseObject KernelGetObject()
		{
			return new ICL_DEVICE_RESEARCH(DataName);
		}

		/// <summary>
		/// Starts from the base paths and adds the parameter list only for a ValidationContext;
		/// other contexts get the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				paths.Add(sicIclResearchParams);
			}
			return paths;
		}

		/// <summary>
		/// Base errors come first, then each parameter's Validate result is joined into the same
		/// collection, so an empty list adds nothing beyond the base errors.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			foreach (ICL_RESEARCH_PARAM o in IclResearchParams)
			{
				errors.Join(o.Validate(context));
			}
			return errors;
		}
#endregion

#region Методы


		/// <summary>
		/// Templates are instance fields, so each object allocates its own arrays; FillResearch
		/// only reads them.
		/// </summary>
		string[] template_ecg = new string[]{
			"Идентификатор результатов измерений в БД ЭКГ"
			};

		string[] template_pulse = new string[]{
			"Систолическое давление",
			"Диастолическое давление",
			"Пульс"
			};

		string[] template_saturation = new string[]{
			"Пульс",
			"Уровень сатурации кислородом капиллярной крови"
			};

		

		string[] template_spyrometry = new string[]{
			"Оценочный возраст легких",
			"Форсированная жизненная емкость(ФЖЕЛ)",
			"Средний поток между 25% и 75% ФЖЕЛ",
			"Время форсированного выдоха",
			"Объем, выдыхаемый в течение первой секунды теста(ОФВ1)",
			"Лучший результат пикового потока выдоха(ПСВ)",
			"ОФВ1  / ОФВ05",
			"ОФВ1 / ОФВ6",
			"ОФВ1 / ПСВ",
			"ОФВ1 / лучшее из <ЖЕЛ по выдоху> и <ЖЕЛ по вдоху> x 100",
			"ОФВ3 / ФЖЕЛ",
			"Объем форсированного вдоха за первую секунду / ФЖЕЛ по вдоху",
			"Объем форсированного вдоха",
			"Интерпретация результатов",
			"Пиковый поток выдоха",
			"Степень контроля качества",
			"Отчет о качестве",
			"Лучшее значение объема, выдыхаемого в течение первой секунды теста",
			"Лучшее значение ОФВ1 / ФЖЕЛ",
			"Лучшее значение форсированной жизненной емкости легких",
			"Лучший результат пикового потока выдоха",
			"Индекс Тиффно"
			};


		/// <summary>
		/// Two-row templates: row 0 holds parameter names and row 1 the unit at the same index. The
		/// loops in FillResearch run to the length of row 0, so row 1 must be at least as long. A
		/// null unit, as at index 4 here, leaves that child's ParamUnits unset.
		/// </summary>
		string[][] template_urine = new string[][]{
            new string[] {
    			"Билирубин",
    			"Кровь",
    			"Глюкоза",
    			"Кетоны",
    			"Лейкоциты",
    			"Нитриты",
    			"pH",
    			"Белок",
    			"Удельный вес",
    			"Уробилиноген",
    			"Витамин С"
    			},
            new string[] {
    			"мкмоль/л",
    			"эри/мкл",
    			"ммоль/л",
    			"ммоль/л",
    			null,
    			"мкмоль/л",
    			null,
    			"г/л",
    			null,
    			"мкмоль/л",
    			"ммоль/л"
            }
			};


		string[][] template_glucose = new string[][]{
			new string[] {
			"Уровень глюкозы в крови"
			},
			new string[] {
			"ммоль/л"
			 }
			};
		
		string[][] template_trigliceride = new string[][]{
			new string[] {
			"Уровень триглицеридов  в крови"
			},
			new string[] {
			"ммоль/л"
			}
			};

		string[][] template_cholesterine = new string[][]{
			new string[] {
			"Уровень холестерина в крови"
			},
			new string[] {
			"ммоль/л"
			}
			};
		
		string[][] template_innereyepressure = new string[][]{
			new string[] {
			"ВГД по Маклакову лев.",
			"ВГД по Маклакову прав."
			},
			new string[] {
			"мм. рт. ст.",
			"мм. рт. ст."
			}
			};

		/// <summary>
		/// Appends parameters without clearing existing ones, so a second call on one object yields
		/// a second set. Example: with ProcedureCode.Value equal to _ProcedureCode._2 it adds three
		/// children named from template_pulse, none with units. A code outside _ProcedureCode
		/// reaches the default branch and throws before anything is added.
		/// </summary>
		public void FillResearch()
		{
			switch (ProcedureCode.Value)
			{
				case _ProcedureCode._1:
					//ЭКГ
					foreach (string param_name in template_ecg)
					{
						AddResearchParam(param_name);
					}
					break;
				case _ProcedureCode._2:
					//Пульс
					foreach (string param_name in template_pulse)
					{
						AddResearchParam(param_name);
					}
					break;
				case _ProcedureCode._3:
					//Анализ мочи
					for (int i = 0; i < template_urine[0].Length; i++)
					{
						AddResearchParam(template_urine[0][i], template_urine[1][i]);
					}
					break;
				case _ProcedureCode._4:
					//Спирометрия
					foreach (string param_name in template_spyrometry)
					{
						AddResearchParam(param_name);
					}
					break;
				case _ProcedureCode._5:
					//Сатурация
					foreach (string param_name in template_saturation)
					{
						AddResearchParam(param_name);
					}
					break;
				case _ProcedureCode._9:
					//Глюкоза
					for (int i = 0; i < template_glucose[0].Length; i++)
					{
						AddResearchParam(template_glucose[0][i], template_glucose[1][i]);
					}
					break;
				case _ProcedureCode._12:
					//Холестерин
					for (int i = 0; i < template_cholesterine[0].Length; i++)
					{
						AddResearchParam(template_cholesterine[0][i], template_cholesterine[1][i]);
					}
					break;
				case _ProcedureCode._13:
					//Триглицериды
					for (int i = 0; i < template_trigliceride[0].Length; i++)
					{
						AddResearchParam(template_trigliceride[0][i], template_trigliceride[1][i]);
					}
					break;
				case _ProcedureCode._90:
					//ВГД
					for (int i = 0; i < template_innereyepressure[0].Length; i++)
					{
						AddResearchParam(template_innereyepressure[0][i], template_innereyepressure[1][i]);
					}
					break;
				default:
					throw new Exception("Ошибка при заполнении исследования ICL: неизвестный код процедуры ICL");
			}
		}

		/// <summary>
		/// Creates one child through IclResearchParams.AddNewChild and fills it; a null unit or
		/// value leaves that child field untouched, and a non-null value is stored as its
		/// ToString() text. FillResearch never passes a value, so its parameters start without one.
		/// </summary>
		public void AddResearchParam(string p_name, string p_units = null, object p_value = null)
		{
			ICL_RESEARCH_PARAM o = (ICL_RESEARCH_PARAM)this.IclResearchParams.AddNewChild();
			o.ParamName.Value = p_name;
			if (p_units != null) { o.ParamUnits.Value = p_units; }
			if (p_value != null) { o.ParamValue.Value = p_value.ToString(); }
		}
#endregion
	}
	
	
}
