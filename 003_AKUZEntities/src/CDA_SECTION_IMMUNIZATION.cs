/*
 * Defines the immunization entry entity: vaccination date and time, dose, drug series and number,
 * a count, links to several other entities, and two child lists. As in other PriteTra entities,
 * each property reads the base Fields collection by a constant key, and StepString paths wrap
 * those keys for validation. GetInstance and the KernelGetObject overrides make the framework
 * create this exact type, globally or inside an Apartment. In a validation context,
 * GetRequiredAttributes adds the required attributes of both child row types. InternalValidate
 * then validates only the child lists that hold rows, so neither list is required to be non-empty.
 */
using System;
using System.IO.Compression;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib.Zip;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Иммунизация
	/// </summary>
	[Serializable]
	public class CDA_SECTION_IMMUNIZATION : AKUZDataObject
	{
		#region Ключевое поле 

		/// <summary>
		/// Key of the Guid identity field read by the CdaSectionImmunizationID property.
		/// </summary>
		public const String aCdaSectionImmunizationID = "CdaSectionImmunizationID";

		#endregion


		#region Имена полей

		/// <summary>
		/// The a-prefixed keys are plain value fields, the p-prefixed keys are links to other
		/// entities, and the c-prefixed keys are child lists. The properties below index Fields by
		/// these exact strings.
		/// </summary>
		public const System.String aVacDate = "VacDate";
		public const System.String aVacTime = "VacTime";
		public const System.String aDose = "Dose";
		public const System.String aDrugSeriesAndNumber = "DrugSeriesAndNumber";
		public const System.String aCount = "Count";
		/// <summary>
		/// Link keys to the EHR_RUS_* entities, used by name as declared.
		/// </summary>
		public const System.String pEhrRusUijcgbk4md = "EhrRusUijcgbk4md";
		public const System.String pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		public const System.String pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
		public const System.String pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const System.String pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";
		public const System.String pEhrRusHernvl27b8 = "EhrRusHernvl27b8";
		public const System.String pCdaMedicalManipulationProtocol = "CdaMedicalManipulationProtocol";
		public const System.String cCdaMedicalServiceCodingImms = "CdaMedicalServiceCodingImms";
		public const System.String cCdaReactionsVaccines = "CdaReactionsVaccines";

		#endregion

		#region Пути к полям

		/// <summary>
		/// Path forms of the keys. GetRequiredAttributes and Validate take these objects rather
		/// than the raw strings.
		/// </summary>
		public static readonly StepString siaVacDate = new StepString(aVacDate);
		public static readonly StepString siaVacTime = new StepString(aVacTime);
		public static readonly StepString siaDose = new StepString(aDose);
		public static readonly StepString siaDrugSeriesAndNumber = new StepString(aDrugSeriesAndNumber);
		public static readonly StepString siaCount = new StepString(aCount);
		public static readonly StepString siaCdaSectionImmunizationID = new StepString(aCdaSectionImmunizationID);
		public static readonly StepString sipEhrRusUijcgbk4md = new StepString(pEhrRusUijcgbk4md);
		public static readonly StepString sipEhrRusD4U765T5TH = new StepString(pEhrRusD4U765T5TH);
		public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRusEjqdjjqaqj = new StepString(pEhrRusEjqdjjqaqj);
		public static readonly StepString sipEhrRusHernvl27b8 = new StepString(pEhrRusHernvl27b8);
		public static readonly StepString sipCdaMedicalManipulationProtocol = new StepString(pCdaMedicalManipulationProtocol);
		public static readonly StepString sicCdaMedicalServiceCodingImms = new StepString(cCdaMedicalServiceCodingImms);
		public static readonly StepString sicCdaReactionsVaccines = new StepString(cCdaReactionsVaccines);

		#endregion

		#region Описание объекта

		public const System.String ObjectDescription = "Иммунизация";

		#endregion

		#region Имя заполнителя объекта

		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const System.String _Entity = "AKUZ.CDA_SECTION_IMMUNIZATION";

		#endregion

		#region Конструкторы

		public CDA_SECTION_IMMUNIZATION()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity supply its own data name, which the parameterless KernelGetObject
		/// passes on.
		/// </summary>
		protected CDA_SECTION_IMMUNIZATION(String DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_IMMUNIZATION(IObjectDescription od, Apartment  apartment, System.Object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] contract; it restores state through
		/// the base class.
		/// </summary>
		protected CDA_SECTION_IMMUNIZATION(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Методы

		/// <summary>
		/// Base-class factory hooks. Returning CDA_SECTION_IMMUNIZATION makes objects the framework
		/// creates keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_IMMUNIZATION(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_IMMUNIZATION(DataName);
		}

		#endregion

		#region Поля

		 /// <summary>
		 /// Date and time are held in two separate DateTimeField values, so reading either one
		 /// alone gives only part of the moment.
		 /// </summary>
		 public DateTimeField VacDate
        {
            get { return ((DateTimeField)(Fields[aVacDate])); }
        }
		 public DateTimeField VacTime
        {
            get { return ((DateTimeField)(Fields[aVacTime])); }
        }
		 /// <summary>
		 /// Dose is kept as free text in a StringField, not as a number.
		 /// </summary>
		 public StringField Dose
        {
            get { return ((StringField)(Fields[aDose])); }
        }
		 public StringField DrugSeriesAndNumber
        {
            get { return ((StringField)(Fields[aDrugSeriesAndNumber])); }
        }
		 /// <summary>
		 /// Integer count field; its meaning is not fixed by this entity's code.
		 /// </summary>
		 public IntField Count
        {
            get { return ((IntField)(Fields[aCount])); }
        }
		 public GuidField CdaSectionImmunizationID
        {
            get { return ((GuidField)(Fields[aCdaSectionImmunizationID])); }
        }

        #endregion

		#region Свойства доступа к внешним документам

		/// <summary>
		/// Each link getter casts the stored Value to its entity type. Null passes through, while a
		/// value of another type throws InvalidCastException.
		/// </summary>
		public EHR_RUS_UIJCGBK4MD EhrRusUijcgbk4md
		{
			get { return (EHR_RUS_UIJCGBK4MD)Fields[pEhrRusUijcgbk4md].Value; }
			set { Fields[pEhrRusUijcgbk4md].Value = value; }
		}

		public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
		{
			get { return (EHR_RUS_D4U765T5TH)Fields[pEhrRusD4U765T5TH].Value; }
			set { Fields[pEhrRusD4U765T5TH].Value = value; }
		}

		public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get { return (EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
			set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
		}

		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		public EHR_RUS_EJQDJJQAQJ EhrRusEjqdjjqaqj
		{
			get { return (EHR_RUS_EJQDJJQAQJ)Fields[pEhrRusEjqdjjqaqj].Value; }
			set { Fields[pEhrRusEjqdjjqaqj].Value = value; }
		}

		public EHR_RUS_HERNVL27B8 EhrRusHernvl27b8
		{
			get { return (EHR_RUS_HERNVL27B8)Fields[pEhrRusHernvl27b8].Value; }
			set { Fields[pEhrRusHernvl27b8].Value = value; }
		}

		/// <summary>
		/// Link to a CDA_MEDICAL_MANIPULATION_PROTOCOL record. Unlike CDA_SECTION_IMM, this entity
		/// does not check here that any link is set.
		/// </summary>
		public CDA_MEDICAL_MANIPULATION_PROTOCOL CdaMedicalManipulationProtocol
		{
			get { return (CDA_MEDICAL_MANIPULATION_PROTOCOL)Fields[pCdaMedicalManipulationProtocol].Value; }
			set { Fields[pCdaMedicalManipulationProtocol].Value = value; }
		}

		#endregion

		#region Свойства доступа к табличным данным

		/// <summary>
		/// Child rows of coded medical services, returned as the field object so callers change
		/// rows through it.
		/// </summary>
		public ChildList CdaMedicalServiceCodingImms
		{
			get { return ((ChildList)(Fields[cCdaMedicalServiceCodingImms])); }
		}

		/// <summary>
		/// Child rows of vaccine reactions. An empty list is allowed.
		/// </summary>
		public ChildList CdaReactionsVaccines
		{
			get { return ((ChildList)(Fields[cCdaReactionsVaccines])); }
		}

		#endregion

		#region GetInstance

		/// <summary>
		/// Получить объект по имени заполнителя
		/// </summary>
		/// <param name="isNew">создать новый объект</param>
		/// <param name="apartment">Рабочая область</param>
		/// <returns>Новый объект CDA_SECTION_IMMUNIZATION</returns>
		public static new CDA_SECTION_IMMUNIZATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			// A null apartment routes to the global base factory; otherwise the apartment's
			// factory is used. Either result is cast to this type.
			return apartment == null
				? (CDA_SECTION_IMMUNIZATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SECTION_IMMUNIZATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект с заданным значенеим ключевого поля
		/// </summary>
		/// <param name="primaryKey">Ключевое поле</param>
		/// <param name="apartment">Рабочая область</param>
		/// <returns>Объект CDA_SECTION_IMMUNIZATION</returns>
		public static new CDA_SECTION_IMMUNIZATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			// Loads by primary key through the same global-or-apartment routing as the overload
			// above.
			return apartment == null
				? (CDA_SECTION_IMMUNIZATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_IMMUNIZATION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Only a ValidationContext adds anything; other contexts get the base required paths as
		/// they are.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var path = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Each child list gets the required attributes of its own row entity, resolved by
				// the entity names AKUZ.CDA_MEDICAL_SERVICE_CODING_IMM and
				// AKUZ.CDA_REACTIONS_VACCINE.
				path.GetCollection(sicCdaMedicalServiceCodingImms).Add(GetRequiredAttributes("AKUZ.CDA_MEDICAL_SERVICE_CODING_IMM", context));
				path.GetCollection(sicCdaReactionsVaccines).Add(GetRequiredAttributes("AKUZ.CDA_REACTIONS_VACCINE", context));
			}
			return path;
		}

		/// <summary>
		/// Контроль целостности
		/// </summary>
		/// <param name="context">Контекст контроля целостности</param>
		/// <returns>Коллекция ошибок целостности</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base validation runs first; child-list errors are then appended to the same
			// collection, which is returned.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// A list is validated only when it holds at least one row. For example, with no
			// reactions recorded, no reaction validation runs and no error is added for that list.
			if (CdaMedicalServiceCodingImms.Count > 0) this.Validate(context, sicCdaMedicalServiceCodingImms, errors);
			if (CdaReactionsVaccines.Count > 0) this.Validate(context, sicCdaReactionsVaccines, errors);
			return errors;
		}
	}
}
