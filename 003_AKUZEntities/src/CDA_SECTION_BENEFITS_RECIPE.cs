namespace AKUZ.Entities
{
	using System;

	/// <summary>
	/// Льготы для рецептов
	/// </summary>
	[Serializable]
	public class CDA_SECTION_BENEFITS_RECIPE : AKUZDataObject
	{
		/// <summary>
		/// BenefitValueInPercents - Процент льготы
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBenefitValueInPercents = new PriteTra.Expression.StepString("BenefitValueInPercents");
		/// <summary>
		/// Benefit percentage, exposed read-only. Nothing in this class sets it.
		/// </summary>
		public const string aBenefitValueInPercents = "BenefitValueInPercents";
		/// <summary>
		/// CdaSectionBenefitsRecipeID - Первичный ключ
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionBenefitsRecipeID = new PriteTra.Expression.StepString("CdaSectionBenefitsRecipeID");
		public const string aCdaSectionBenefitsRecipeID = "CdaSectionBenefitsRecipeID";
		/// <summary>
		/// EhrRusSdo8u3n5ro - ID вида выдачи рецепта
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipEhrRusSdo8u3n5ro = new PriteTra.Expression.StepString("EhrRusSdo8u3n5ro");
		public const string pEhrRusSdo8u3n5ro = "EhrRusSdo8u3n5ro";
		/// <summary>
		/// EhrRusBdn3rpdk9a - ID типа рецепта
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipEhrRusBdn3rpdk9a = new PriteTra.Expression.StepString("EhrRusBdn3rpdk9a");
		public const string pEhrRusBdn3rpdk9a = "EhrRusBdn3rpdk9a";
		/// <summary>
		/// EhrRusS0JLHGTLBJ - ID льготы на рецепте
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");
		/// <summary>
		/// Preset in Initialize to the entry whose FULLNAME is "Процент".
		/// </summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>
		/// CdaRecipe - Р_ОТДАЧА_СРЕДСТВ НА ПОКУПКУ ЛЕКАРСТВ
		/// OB_DLO_LEKARSTVO
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaRecipe = new PriteTra.Expression.StepString("CdaRecipe");
		/// <summary>
		/// The recipe this benefits section belongs to. It is not listed among the required paths
		/// here.
		/// </summary>
		public const string pCdaRecipe = "CdaRecipe";
		/// <summary>
		/// CdaBenefits - Информация по льготам\компенсациям
		/// BENFITS
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaBenefits = new PriteTra.Expression.StepString("CdaBenefits");
		public const string cCdaBenefits = "CdaBenefits";

		/// <summary>
		/// Описание объекта CDA_SECTION_BENEFITS_RECIPE
		/// </summary>
		public const string ObjectDescription = "Льготы для рецептов";

		/// <summary>
		/// Системное имя объекта CDA_SECTION_BENEFITS_RECIPE
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_RECIPE";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_SECTION_BENEFITS_RECIPE() : 
				base("AKUZ.CDA_SECTION_BENEFITS_RECIPE")
		{
		}
		
		/// <summary>
		/// Конструктор класса с указанием имени объекта бизнес-логики
		/// </summary>
		protected CDA_SECTION_BENEFITS_RECIPE(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор класса для создания в памяти объекта по значениям строки из БД
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected CDA_SECTION_BENEFITS_RECIPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Вспомогательный конструктор для создания в памяти объекта по значениям строки из БД
		/// </summary>
		protected CDA_SECTION_BENEFITS_RECIPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Создает экземпляр объекта CDA_SECTION_BENEFITS_RECIPE
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			// Returns this exact class so objects built from a stored row get this type.
			return new CDA_SECTION_BENEFITS_RECIPE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BENEFITS_RECIPE(this.DataName);
		}

		/// <summary>
		/// <para>BenefitValueInPercents - Процент льготы</para>
		/// <para>Только чтение</para>
		/// </summary>
		public PriteTra.Common.Fields.IntField BenefitValueInPercents
		{
			get
			{
				// Returned as a field object, not an int. Read the number through the IntField.
				return (PriteTra.Common.Fields.IntField)Fields[aBenefitValueInPercents];
			}
		}
		
		/// <summary>
		/// <para>CdaSectionBenefitsRecipeID - Первичный ключ</para>
		/// <para>Только чтение</para>
		/// <para>Обязательное</para>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionBenefitsRecipeID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionBenefitsRecipeID];
			}
		}
		
		/// <summary>
		/// <para>EhrRusSdo8u3n5ro - ID вида выдачи рецепта</para>
		/// </summary>
		public EHR.Entities.EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro
		{
			get
			{
				return (EHR.Entities.EHR_RUS_SDO8U3N5RO)Fields[pEhrRusSdo8u3n5ro].Value;
			}
			set
			{
				Fields[pEhrRusSdo8u3n5ro].Value = value;
			}
		}
		
		/// <summary>
		/// <para>EhrRusBdn3rpdk9a - ID типа рецепта</para>
		/// </summary>
		public EHR.Entities.EHR_RUS_BDN3RPDK9A EhrRusBdn3rpdk9a
		{
			get
			{
				return (EHR.Entities.EHR_RUS_BDN3RPDK9A)Fields[pEhrRusBdn3rpdk9a].Value;
			}
			set
			{
				Fields[pEhrRusBdn3rpdk9a].Value = value;
			}
		}
		
		/// <summary>
		/// <para>EhrRusS0JLHGTLBJ - ID льготы на рецепте</para>
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get
			{
				// Holds the entry chosen in Initialize until a caller replaces it. An unset link
				// reads as null.
				return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
			}
			set
			{
				Fields[pEhrRusS0JLHGTLBJ].Value = value;
			}
		}
		
		/// <summary>
		/// <para>CdaRecipe - Р_ОТДАЧА_СРЕДСТВ НА ПОКУПКУ ЛЕКАРСТВ</para>
		/// <para>OB_DLO_LEKARSTVO</para>
		/// </summary>
		public CDA_RECIPE CdaRecipe
		{
			get
			{
				return (AKUZ.Entities.CDA_RECIPE)Fields[pCdaRecipe].Value;
			}
			set
			{
				Fields[pCdaRecipe].Value = value;
			}
		}
		
		/// <summary>
		/// <para>CdaBenefits - Информация по льготам\компенсациям</para>
		/// <para>BENFITS</para>
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaBenefits
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaBenefits];
			}
		}

		/// <summary>
		/// Hides the base GetInstance so callers get this type. The apartment creates the object
		/// when one is given; otherwise the shared BaseObject factory does.
		/// </summary>
		public static new CDA_SECTION_BENEFITS_RECIPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS_RECIPE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_BENEFITS_RECIPE)apartment.GetInstance(_Entity, isNew);
		}
		public static new CDA_SECTION_BENEFITS_RECIPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS_RECIPE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_BENEFITS_RECIPE)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Preselects the percentage benefit kind each time Initialize runs. This expects at least
		/// one row with FULLNAME equal to "Процент". If the row is not an EHR_RUS_S0JLHGTLBJ, the
		/// as cast leaves the link null.
		/// </summary>
		protected override void Initialize() 
		{
			PriteTra.Expression.Query query = new PriteTra.Expression.Query("EHR.EHR_RUS_S0JLHGTLBJ");
			// Only the first match is taken. If several rows share the name, whichever row the
			// query returns first is used.
			query.Top = 1;
			query.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaFULLNAME), new PriteTra.Expression.ConstOperand("Процент"), PriteTra.Expression.CriterionOperator.Equal);
			EhrRusS0JLHGTLBJ = query.Run()[0] as EHR.Entities.EHR_RUS_S0JLHGTLBJ;
			// base.Initialize runs after the preset has been assigned.
			base.Initialize();
		}
		
		/// <summary>
		/// Only the benefit list carries required paths here, nested from the AKUZ.CDA_BENEFIT
		/// description.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) 
		{
			PriteTra.Expression.PathsCollection collection = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) 
			{
				collection.GetCollection(sicCdaBenefits).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_BENEFIT", context));
			}
			return collection;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) 
		{
			PriteTra.Common.ValidateErrorsCollection collection = base.InternalValidate(context);
			// The benefit list is checked only when base validation found nothing. A first pass
			// may therefore report base errors alone, and the empty-list error appears only once
			// those are cleared.
			if (collection.Count == 0) 
			{
				// An empty list is a missing required field. Otherwise the entries are validated
				// through the list path into the same collection.
				if (CdaBenefits.Count == 0) 
				{
					collection[this, sicCdaBenefits] = "Обязательное поле";
				}
				else 
				{
					this.Validate(context, sicCdaBenefits, collection);
				}
			}
			return collection;
		}
	}
}
