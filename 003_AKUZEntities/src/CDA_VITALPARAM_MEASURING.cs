using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Attributes;
using PriteTra.DataAccess;

namespace AKUZ.Entities
{
	/// <summary>
	/// Представляет объект "Измерение витальных параметров".
    /// </summary>
	[Serializable]
	public class CDA_VITALPARAM_MEASURING : AKUZDataObject
	{
		#region Методы: Доступа к данным

		/// <summary>
		/// Создает новый объект
		/// </summary>
		public CDA_VITALPARAM_MEASURING() : 
			base(_Entity)
		{}

		/// <summary>
		/// Создает новый объект
		/// <param name="DataName">Мнемоника объекта.</param>
		/// </summary>
		protected CDA_VITALPARAM_MEASURING(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Создает новый объет по заданному описанию, приложению и значению первичного ключа.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Приложение владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected CDA_VITALPARAM_MEASURING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        

	    /// <summary>
		/// Конструктор для создания объекта во время десериализации
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_VITALPARAM_MEASURING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
        {
        }


		/// <summary>Создает новый объект по заданному описанию, приложению и значению первичного ключа</summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение владелец объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory override: objects the base class builds from a description and primary key
			// come back as this concrete type, so the typed properties below can be cast safely.
			return new CDA_VITALPARAM_MEASURING(od, apartment, pkValue);
        }

		/// <summary>Создает новый объект</summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes the current mnemonic on, so a copy made by a subclass keeps that subclass's
			// entity name rather than falling back to _Entity.
			return new CDA_VITALPARAM_MEASURING(this.DataName);
		}
		#endregion

		#region Поля: Атрибуты
		/// <summary>
		/// Свойство - УИ измерения.
		/// </summary>
		public GuidField CdaVitalparamMeasuringID
		{
			get { return (GuidField)base.Fields[aCdaVitalparamMeasuringID]; }
		}

		/// <summary>
		/// Свойство - Дата измерения.
		/// </summary>
		public DateTimeField MeasuaringDate
		{
			get { return (DateTimeField)base.Fields[aMeasuaringDate]; }
		}

		/// <summary>
		/// Свойство - Время измерения.
		/// </summary>
		public DateTimeField MeasuringTime
		{
			get { return (DateTimeField)base.Fields[aMeasuringTime]; }
		}
		#endregion

		#region Поля: Ассоциации
		/// <summary>
		/// Свойство - Раздел "Витальны параметры".
		/// </summary>
		public CDA_SECTION_VITALPARAM CdaSectionVitalparam
		{
			// Reads null while no section is attached. InternalValidate uses exactly this to
			// decide which checks run.
			get { return (CDA_SECTION_VITALPARAM)base.Fields[pCdaSectionVitalparam].Value; }
			set { base.Fields[pCdaSectionVitalparam].Value = value; }
		}

		/// <summary>
		/// Витальные параметры.
		/// </summary>
		public ChildList CdaVitalparamBases
		{
			get { return (ChildList)base.Fields[cCdaVitalparamBases]; }
		}
		#endregion

		#region Методы: Общие
		/// <summary>
		/// Получает объект класса
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITALPARAM_MEASURING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the object comes from the BaseObject default; otherwise it is
			// obtained from, and belongs to, the given apartment.
			if (apartment == null)
				return (CDA_VITALPARAM_MEASURING)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITALPARAM_MEASURING)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>Получает объект класса по первичному ключу</summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITALPARAM_MEASURING GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_MEASURING)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITALPARAM_MEASURING)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Методы: Перегружаемые
		/// <summary>
		/// Возвращает путь до требуемых атрибутов в зависомости от контекста.
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Требуемые атрибуты</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extra paths are added only for a validation context, so other contexts load no child
			// data for these checks.
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			var validationContext = context as ValidationContext;
			if (validationContext != null)
            {
				// Child required attributes are nested under the collection path, so the nested
				// Validate call finds each child's own fields loaded.
				requiredAttributes.GetCollection(sicCdaVitalparamBases).Add(GetRequiredAttributes("AKUZ.CDA_VITALPARAM_BASE", context));
				// Loads each child's EhrRus672CB5S1Q8.NameEHR, which the duplicate and
				// blood-pressure checks read for every child.
				requiredAttributes.Add(new Path(sicCdaVitalparamBases, CDA_VITALPARAM_BASE.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaNameEHR));
				requiredAttributes.Add(new Path(sipCdaSectionVitalparam));
				// Requested because MeasuringTime is tested for null at the end of
				// InternalValidate.
				requiredAttributes.Add(new Path(siaMeasuringTime));
            }

			return requiredAttributes;
		}


		/// <summary>
		/// Внутренняя проверка объекта.
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Ошибки проверки</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			
			// Child checks run only when base validation reported nothing and no section is
			// attached. With a section set, children are neither counted nor validated here.
			if (validateErrors.Count == 0 && CdaSectionVitalparam == null) {
				if (this.CdaVitalparamBases.Count == 0)
					validateErrors[this, sicCdaVitalparamBases] = "Количество витальных параметров должно быть больше или равно единице.";
				else {
					// Each flag records that one reading of that pressure kind has already been
					// seen.
					bool countDiastolic = false;
					bool countSystolic = false;
					// Holds names of all non-pressure parameters seen so far. Only key presence is
					// used, and the value is always 1.
					Dictionary<string, int> citatedKeys = new Dictionary<string, int>();
					foreach (Entities.CDA_VITALPARAM_BASE item in this.CdaVitalparamBases) {
							// Ordinal, case-sensitive substring match on the name. It is tested
							// before the diastolic word, so a name containing both counts as
							// systolic only.
							if (item.EhrRus672CB5S1Q8.NameEHR.Value.Contains("систолическое"))
							{
								// A second systolic reading records the error and ends the scan at
								// once.
								if (countSystolic)
								{
									validateErrors[this, sicCdaVitalparamBases] = "Систолическое давление уже было заполнено.";
									break;
								}
								else countSystolic = true;
							}
							else if (item.EhrRus672CB5S1Q8.NameEHR.Value.Contains("диастолическое"))
							{
								// Unlike the systolic case, the scan continues after this message.
								if (countDiastolic)
									validateErrors[this, sicCdaVitalparamBases] = "Диастолическое давление уже было заполнено.";
								else countDiastolic = true;
							}
							else
							{
								// Names are compared as exact strings: two children both named "X"
								// give the error for "X". Names that differ only in case or
								// spacing count as different.
								if (!citatedKeys.ContainsKey(item.EhrRus672CB5S1Q8.NameEHR.Value))
									citatedKeys.Add(item.EhrRus672CB5S1Q8.NameEHR.Value, 1);
								else
								{
									validateErrors[this, sicCdaVitalparamBases] = String.Format("Атрибут {0} содержится в измерениях более одного раза.", item.EhrRus672CB5S1Q8.NameEHR.Value);
									break;
								}
							}
					}

					// The pair rule is checked only after a scan that found no duplicates.
					// Example: one diastolic reading and no systolic one gives the "systolic must
					// be filled" error.
					if (validateErrors.Count == 0) {
						if (!countSystolic && countDiastolic) {
							validateErrors[this, sicCdaVitalparamBases] = "При заполнении диастолического давления, систолическое давление должно быть заполнено.";
						} else if (!countDiastolic && countSystolic) {
							validateErrors[this, sicCdaVitalparamBases] = "При заполнении систолического давления, диастолическое давление должно быть заполнено.";
						} else {
							// Children are validated one by one only when both pressures are
							// present or both are absent.
							Validate(context, sicCdaVitalparamBases, validateErrors);
						}
					}


				}
			}

			// MeasuringTime is required only when no section is attached, and this check runs even
			// if earlier checks failed.
			if (CdaSectionVitalparam == null)
			{
				if (((ObjectField_)MeasuringTime).IsNull)
					validateErrors[this, siaMeasuringTime] = "Обязательное поле";
			}

			return validateErrors;
		}
        #endregion
		
		#region Псевдонимы
		/// <summary>Имя атрибута CdaVitalparamMeasuringID.</summary>
		public const string aCdaVitalparamMeasuringID = "CdaVitalparamMeasuringID";
		/// <summary>Имя атрибута MeasuaringDate.</summary>
		public const string aMeasuaringDate = "MeasuaringDate";
		/// <summary>Имя атрибута MeasuringTime.</summary>
		public const string aMeasuringTime = "MeasuringTime";
		/// <summary>Имя ассоциации CdaSectionVitalparam.</summary>
		public const string pCdaSectionVitalparam = "CdaSectionVitalparam";
		/// <summary>Имя коллекции CdaVitalparamBases.</summary>
		public const string cCdaVitalparamBases = "CdaVitalparamBases";

		/// <summary>Описание объекта.</summary>
		public const string ObjectDescription = "Измерение витальных параметров";
		

		/// <summary>Мнемоника объекта.</summary>
		public const string _Entity = @"AKUZ.CDA_VITALPARAM_MEASURING";


		/// <summary>
		/// Path keys built from the names above; sia marks attributes, sip associations and sic
		/// collections. Paths and error entries use them, so renaming a constant changes both.
		/// </summary>
		public static readonly StepString siaCdaVitalparamMeasuringID = new StepString(aCdaVitalparamMeasuringID);
		public static readonly StepString siaMeasuaringDate = new StepString(aMeasuaringDate);
		public static readonly StepString siaMeasuringTime = new StepString(aMeasuringTime);

		public static readonly StepString sipCdaSectionVitalparam = new StepString(pCdaSectionVitalparam);

		public static readonly StepString sicCdaVitalparamBases = new StepString(cCdaVitalparamBases);
		#endregion
    }
}
