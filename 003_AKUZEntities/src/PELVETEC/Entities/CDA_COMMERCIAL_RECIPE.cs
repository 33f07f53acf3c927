// THIS IS GENERATED SOURCE CODE. DO NOT MODIFY
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;


namespace AKUZ.Entities
{
 	/// <summary>
	/// Псевдоним: Назначение медикамента/спец.питания (коммерческий рецепт)<br />
	/// </summary>	
	[Serializable]
	public class CDA_COMMERCIAL_RECIPE : AKUZDataObject
	{

 		#region Атрибуты       



 		/// <summary>
		/// Идентификатор вложенного документа
		/// </summary>
		public const string aCdaCommercialRecipeID = "CdaCommercialRecipeID";
		
		/// <summary>
		/// Инструкция по употреблению
		/// </summary>
		public const string aConsumeInstruction = "ConsumeInstruction";
		
		/// <summary>
		/// Длительность употребления
		/// </summary>
		public const string aConsumingDuration = "ConsumingDuration";
		
		/// <summary>
		/// Количество доз
		/// </summary>
		public const string aNumberOfDoses = "NumberOfDoses";
		
		/// <summary>
		/// Кратность приема препарата
		/// </summary>
		public const string aFrequencyOfReception = "FrequencyOfReception";
		
		/// <summary>
		/// Доза препарата на один прием
		/// </summary>
		public const string aDosePerConsume = "DosePerConsume";
		
		/// <summary>
		/// ХарактерОтказаПациента
		/// </summary>
		public const string aInstitutionSpecified = "InstitutionSpecified";
		
		/// <summary>
		/// Кратность
		/// </summary>
		public const string aFrequencyOfDispensing = "FrequencyOfDispensing";
		
		/// <summary>
		/// КоличествоПриемов
		/// </summary>
		public const string aNumberOfDispence = "NumberOfDispence";
		
		/// <summary>
		/// Схема применения выписываемого препарата
		/// </summary>
		public const string aInstitutionSpectifiedForDispencing = "InstitutionSpectifiedForDispencing";

 		#endregion
 		#region Отношения



		/// <summary>
		/// Form (manual)
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>
		/// Препарат
		/// </summary>
		public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		/// <summary>
		/// Назначения
		/// </summary>
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		/// <summary>
		/// Form (manual)
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ_1 = "EhrRusS0JLHGTLBJ_1";
		/// <summary>
		/// Лист назначений лекарственных препаратов, инструкций по применению медицинских изделий и услуг медицинского характера
		/// </summary>
		public const string pEhrRus6kiqts8t99 = "EhrRus6kiqts8t99";
		/// <summary>
		/// Form (manual)
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ_2 = "EhrRusS0JLHGTLBJ_2";
		/// <summary>
		/// Ссылка на вложенный документ к разделу Назначения (рецепт) - коммерческий рецепт
		/// </summary>
		public const string pCdaSectionCommercialRecipe = "CdaSectionCommercialRecipe";
		/// <summary>
		/// Кем отпущен (Характер несовпадения)
		/// </summary>
		public const string pEhrRusJe1hcqeueh = "EhrRusJe1hcqeueh";
		/// <summary>
		/// Название лечебно-диагностического мероприятия
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ_3 = "EhrRusS0JLHGTLBJ_3";
		/// <summary>
		/// Код типа лечебно-диагностического мероприятия
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ_4 = "EhrRusS0JLHGTLBJ_4";
		/// <summary>
		/// Препарат
		/// </summary>
		public const string pEhrRus575VSF88OG = "EhrRus575VSF88OG";



 		#endregion

 		#region Описание 
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Назначение медикамента/спец. питания (коммерческий рецепт)";
		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CDA_COMMERCIAL_RECIPE";
		#endregion

 		#region Конструкторы
		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMMERCIAL_RECIPE.
		/// </summary>
		public CDA_COMMERCIAL_RECIPE() : base("AKUZ.CDA_COMMERCIAL_RECIPE") {}

		/// <summary>
		/// Инициализация нового экземпляра класса CDA_COMMERCIAL_RECIPE.
		/// </summary>
		protected CDA_COMMERCIAL_RECIPE(string DataName) : base(DataName) { }

		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMMERCIAL_RECIPE.
		/// </summary>
		protected CDA_COMMERCIAL_RECIPE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMMERCIAL_RECIPE.
		/// </summary>
		protected CDA_COMMERCIAL_RECIPE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Builds an instance for a given description, apartment and key. It returns this class
		/// rather than the base type, so objects made for this entity can be cast to
		/// CDA_COMMERCIAL_RECIPE, as GetInstance does.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_COMMERCIAL_RECIPE(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes DataName on, so the new object keeps the entity name this one was built with,
		/// including a name a subclass passed through the protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_COMMERCIAL_RECIPE(DataName);
		}
		#endregion

 		#region Поля     



		/// <summary>
		/// Идентификатор вложенного документа поле
		/// </summary>
		public GuidField CdaCommercialRecipeID {
			// The field is looked up by the attribute constant. Renaming either the constant's
			// value or the stored attribute alone breaks this cast lookup.
			get { return (GuidField)Fields[aCdaCommercialRecipeID]; }
		}

		/// <summary>
		/// Инструкция по употреблению поле
		/// </summary>
		public StringField ConsumeInstruction {
			get { return (StringField)Fields[aConsumeInstruction]; }
		}

		/// <summary>
		/// Длительность употребления поле
		/// </summary>
		public StringField ConsumingDuration {
			get { return (StringField)Fields[aConsumingDuration]; }
		}

		/// <summary>
		/// Количество доз поле
		/// </summary>
		public IntField NumberOfDoses {
			get { return (IntField)Fields[aNumberOfDoses]; }
		}

		/// <summary>
		/// Кратность приема препарата поле
		/// </summary>
		public DecimalField FrequencyOfReception {
			get { return (DecimalField)Fields[aFrequencyOfReception]; }
		}

		/// <summary>
		/// Доза препарата на один прием поле
		/// </summary>
		public DecimalField DosePerConsume {
			get { return (DecimalField)Fields[aDosePerConsume]; }
		}

		/// <summary>
		/// ХарактерОтказаПациента поле
		/// </summary>
		public BoolField InstitutionSpecified {
			get { return (BoolField)Fields[aInstitutionSpecified]; }
		}

		/// <summary>
		/// Кратность поле
		/// </summary>
		public IntField FrequencyOfDispensing {
			get { return (IntField)Fields[aFrequencyOfDispensing]; }
		}

		/// <summary>
		/// КоличествоПриемов поле
		/// </summary>
		public IntField NumberOfDispence {
			get { return (IntField)Fields[aNumberOfDispence]; }
		}

		/// <summary>
		/// Схема применения выписываемого препарата поле
		/// </summary>
		public BoolField InstitutionSpectifiedForDispencing {
			get { return (BoolField)Fields[aInstitutionSpectifiedForDispencing]; }
		}

 		#endregion
 		#region Свойства

		/// <summary>
		/// Relations are stored as field values under the p-constants. An unset relation reads as
		/// null, and a value of another type throws InvalidCastException on the cast.
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { this.Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
		{
			get { return (EHR_RUS_D4U765T5TH)this.Fields[pEhrRusD4U765T5TH].Value; }
			set { this.Fields[pEhrRusD4U765T5TH].Value = value; }
		}

		public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			get { return (EHR_RUS_9A9G09E8KL)this.Fields[pEhrRus9a9g09e8kl].Value; }
			set { this.Fields[pEhrRus9a9g09e8kl].Value = value; }
		}

		/// <summary>
		/// EhrRusS0JLHGTLBJ and its _1 to _4 variants share one type but are separate relations.
		/// Validation pairs the unsuffixed one with ConsumingDuration and _1 with
		/// FrequencyOfReception, and checks _3 and _4 with the dispensing fields.
		/// </summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ_1
		{
			get { return (EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ_1].Value; }
			set { this.Fields[pEhrRusS0JLHGTLBJ_1].Value = value; }
		}

		public EHR_RUS_6KIQTS8T99 EhrRus6kiqts8t99
		{
			get { return (EHR_RUS_6KIQTS8T99)this.Fields[pEhrRus6kiqts8t99].Value; }
			set { this.Fields[pEhrRus6kiqts8t99].Value = value; }
		}

		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ_2
		{
			get { return (EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ_2].Value; }
			set { this.Fields[pEhrRusS0JLHGTLBJ_2].Value = value; }
		}

		public CDA_SECTION_COMMERCIAL_RECIPE CdaSectionCommercialRecipe
		{
			get { return (CDA_SECTION_COMMERCIAL_RECIPE)this.Fields[pCdaSectionCommercialRecipe].Value; }
			set { this.Fields[pCdaSectionCommercialRecipe].Value = value; }
		}

		public EHR_RUS_JE1HCQEUEH EhrRusJe1hcqeueh
		{
			get { return (EHR_RUS_JE1HCQEUEH)this.Fields[pEhrRusJe1hcqeueh].Value; }
			set { this.Fields[pEhrRusJe1hcqeueh].Value = value; }
		}

		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ_3
		{
			get { return (EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ_3].Value; }
			set { this.Fields[pEhrRusS0JLHGTLBJ_3].Value = value; }
		}

		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ_4
		{
			get { return (EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ_4].Value; }
			set { this.Fields[pEhrRusS0JLHGTLBJ_4].Value = value; }
		}

		public EHR_RUS_575VSF88OG EhrRus575VSF88OG
		{
			get { return (EHR_RUS_575VSF88OG)this.Fields[pEhrRus575VSF88OG].Value; }
			set { this.Fields[pEhrRus575VSF88OG].Value = value; }
		}
		#endregion
 		#region Назначеия порта
		#endregion

 		#region GetInstance
		/// <summary>
        /// Возвращает экземпляр объекта системы Назначение медикамента/спец. питания (коммерческий рецепт)
		/// </summary>
		/// <param name="isNew">True - требуется новый экземпляр объекта, False - в экземпляре объекта необходимо загрузить данные</param>
		public static CDA_COMMERCIAL_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, BaseObject creates the object. Otherwise the given apartment
			// does. Either way the cast requires _Entity to resolve to this class.
			if (apartment == null)
				return (CDA_COMMERCIAL_RECIPE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_COMMERCIAL_RECIPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Возвращает объект системы Назначение медикамента/спец. питания (коммерческий рецепт) по его идентификатору.
		/// </summary>
		/// <param name="primaryKey">Идентификатор записи объекта <c>Назначение медикамента/спец. питания (коммерческий рецепт)</c>.</param>
		public static CDA_COMMERCIAL_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Overload resolution sends a bool argument to the isNew overload, so a key must never
			// be typed as bool.
			if (apartment == null)
				return (CDA_COMMERCIAL_RECIPE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_COMMERCIAL_RECIPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
 		#region Initialize
		/// <summary>
		/// Benimg called when object instance is loaded or created
		/// </summary>
		protected override void Initialize()
		{
			// The base initializes first. Both flags then start as false, so code reading them
			// does not meet a null value.
			base.Initialize();
			InstitutionSpecified.Value = false;
			InstitutionSpectifiedForDispencing.Value = false;
		}
		#endregion
 		#region GetRequiredAttributes



		/// <summary>
		/// Step names must equal the attribute and relation constants above. The sia steps point to
		/// attributes and the sip steps to relations. Rename a constant and its step together, or
		/// the paths point to a name that no longer exists.
		/// </summary>
		public static readonly StepString siaCdaCommercialRecipeID = new StepString("CdaCommercialRecipeID");
		public static readonly StepString siaConsumeInstruction = new StepString("ConsumeInstruction");
		public static readonly StepString siaConsumingDuration = new StepString("ConsumingDuration");
		public static readonly StepString siaNumberOfDoses = new StepString("NumberOfDoses");
		public static readonly StepString siaFrequencyOfReception = new StepString("FrequencyOfReception");
		public static readonly StepString siaDosePerConsume = new StepString("DosePerConsume");
		public static readonly StepString siaInstitutionSpecified = new StepString("InstitutionSpecified");
		public static readonly StepString siaFrequencyOfDispensing = new StepString("FrequencyOfDispensing");
		public static readonly StepString siaNumberOfDispence = new StepString("NumberOfDispence");
		public static readonly StepString siaInstitutionSpectifiedForDispencing = new StepString("InstitutionSpectifiedForDispencing");



		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public static readonly StepString sipEhrRusD4U765T5TH = new StepString("EhrRusD4U765T5TH");
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");
		public static readonly StepString sipEhrRusS0JLHGTLBJ_1 = new StepString("EhrRusS0JLHGTLBJ_1");
		public static readonly StepString sipEhrRus6kiqts8t99 = new StepString("EhrRus6kiqts8t99");
		public static readonly StepString sipEhrRusS0JLHGTLBJ_2 = new StepString("EhrRusS0JLHGTLBJ_2");
		public static readonly StepString sipCdaSectionCommercialRecipe = new StepString("CdaSectionCommercialRecipe");
		public static readonly StepString sipEhrRusJe1hcqeueh = new StepString("EhrRusJe1hcqeueh");
		public static readonly StepString sipEhrRusS0JLHGTLBJ_3 = new StepString("EhrRusS0JLHGTLBJ_3");
		public static readonly StepString sipEhrRusS0JLHGTLBJ_4 = new StepString("EhrRusS0JLHGTLBJ_4");
		public static readonly StepString sipEhrRus575VSF88OG = new StepString("EhrRus575VSF88OG");

		/// <summary>
		/// Extra paths are added only for ValidationContext; every other context gets the base list
		/// unchanged. Each path matches a value that InternalValidate reads, so a new rule that
		/// reads another field needs its path added here.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection basePaths = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// This walks from the section to its recipe, narrows that step to
				// PELVETEC.CDA_RECIPE with StepAs, and then reads TypeOfRecipe. The dispensing
				// rules in InternalValidate branch on that value.
				basePaths.Add(new Path(sipCdaSectionCommercialRecipe, CDA_SECTION_COMMERCIAL_RECIPE.sipCdaRecipe, new StepAs("AKUZ.CDA_RECIPE"), CDA_RECIPE.sichTypeOfRecipe));
				basePaths.Add(siaDosePerConsume);
				basePaths.Add(sipEhrRus6kiqts8t99);
				basePaths.Add(siaFrequencyOfReception);
				basePaths.Add(sipEhrRusS0JLHGTLBJ);
				basePaths.Add(sipEhrRusS0JLHGTLBJ_1);
				basePaths.Add(sipEhrRusS0JLHGTLBJ_3);
				basePaths.Add(sipEhrRusS0JLHGTLBJ_4);
				basePaths.Add(siaConsumingDuration);
				basePaths.Add(sipEhrRusJe1hcqeueh);
				basePaths.Add(siaFrequencyOfDispensing);
				basePaths.Add(siaNumberOfDispence);
				basePaths.Add(sipEhrRus575VSF88OG);
				basePaths.Add(sipEhrRus9a9g09e8kl);
			}
			return basePaths;
		}
		#endregion
 		#region InternalValidate
		/// <summary>
		/// Errors are recorded per field against this object and added to the base errors. No rule
		/// stops the later ones, so a single object can collect errors from several groups at once.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection baseErrors = base.InternalValidate(context);

			// If any of dose, its reference, frequency or frequency's reference is filled, the
			// dose and its reference must both be set. Example: with only FrequencyOfReception = 2
			// set, DosePerConsume and EhrRus6kiqts8t99 each get an error.
			if (!DosePerConsume.IsNull || EhrRus6kiqts8t99 != null || !FrequencyOfReception.IsNull || EhrRusS0JLHGTLBJ_1 != null)
			{
				if (DosePerConsume.IsNull || EhrRus6kiqts8t99 == null)
				{
					baseErrors[this, siaDosePerConsume] = "При заполнении инструкции поля должны быть заполнены";
					baseErrors[this, sipEhrRus6kiqts8t99] = "При заполнении инструкции поля должны быть заполнены";
				}
			}

			// Duration and its unit must be set together or both left empty. The error goes on
			// whichever of the two is missing.
			if (!ConsumingDuration.IsNull)
			{
				if (EhrRusS0JLHGTLBJ == null)
				{
					baseErrors[this, sipEhrRusS0JLHGTLBJ] = "При заполненной длительности единицы измерения должны быть заполнены";
				}
			}
			else
			{
				if (EhrRusS0JLHGTLBJ != null)
				{
					baseErrors[this, siaConsumingDuration] = "При заполненном справочнике единиц измерения измерения должны быть заполнены";
				}
			}

			// The same both-or-neither rule applies to the frequency and its unit.
			if (!FrequencyOfReception.IsNull)
			{
				if (EhrRusS0JLHGTLBJ_1 == null)
				{
					baseErrors[this, sipEhrRusS0JLHGTLBJ_1] = "При заполненной кратности приема препарата единицы измерения должны быть заполнены";
				}
			}
			else
			{
				if (EhrRusS0JLHGTLBJ_1 != null)
				{
					baseErrors[this, siaFrequencyOfReception] = "При заполненном справочнике единиц измерения кратность приема должна быть заполнена";
				}
			}

			// This reads the recipe type through the section and its recipe, the path that
			// GetRequiredAttributes lists for validation.
			if (CdaSectionCommercialRecipe.CdaRecipe.TypeOfRecipe.Value == 1)
			{
				// For type 1, the five dispensing values are all-or-none. Example: only
				// FrequencyOfDispensing = 3 set gives "Обязательное поле" on the other four, while
				// all five empty gives no error.
				if (EhrRusJe1hcqeueh != null || EhrRusS0JLHGTLBJ_3 != null || EhrRusS0JLHGTLBJ_4 != null || !FrequencyOfDispensing.IsNull || !NumberOfDispence.IsNull)
				{
					if (EhrRusJe1hcqeueh == null)
					{
						baseErrors[this, sipEhrRusJe1hcqeueh] = "Обязательное поле";
					}

					if (EhrRusS0JLHGTLBJ_3 == null)
					{
						baseErrors[this, sipEhrRusS0JLHGTLBJ_3] = "Обязательное поле";
					}

					if (EhrRusS0JLHGTLBJ_4 == null)
					{
						baseErrors[this, sipEhrRusS0JLHGTLBJ_4] = "Обязательное поле";
					}

					if (FrequencyOfDispensing.IsNull)
					{
						baseErrors[this, siaFrequencyOfDispensing] = "Обязательное поле";
					}

					if (NumberOfDispence.IsNull)
					{
						baseErrors[this, siaNumberOfDispence] = "Обязательное поле";
					}
				}	
			}
			else
			{
				// For any other type, at least one of the two drug relations must be set. The
				// error goes only on EhrRus9a9g09e8kl, even though EhrRus575VSF88OG alone also
				// satisfies the rule.
				if (EhrRus575VSF88OG == null && EhrRus9a9g09e8kl == null)
				{
					baseErrors[this, sipEhrRus9a9g09e8kl] = "Обязательное поле";
				}
			}
			return baseErrors;
		}
		#endregion

 	}
		
 }
