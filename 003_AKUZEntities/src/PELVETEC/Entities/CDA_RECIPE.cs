/*
 * Defines the recipe CDA document: typed accessors over the inherited Fields collection, two
 * factory lookups, a default type, UI commands and validation. Each accessor casts the field
 * stored under its name constant, and reference properties read or write that field's Value.
 * Initialize gives a new object recipe type 0. InternalValidate runs the OGRN and document-info
 * checks for every type, then picks section checks by TypeOfRecipe. GetRequiredAttributes lists,
 * for validation only, the paths InternalValidate reads, and CdaSectionsPaths returns the five
 * section steps in a fixed, cached order.
 */
using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
[Serializable]
public class CDA_RECIPE : CDA_DOCUMENT
{
	#region Константы, статические поля
	// Имена полей
	public const string aErrors = "Errors";
	public const string aCdaRecipeID = "CdaRecipeID";
	/// <summary>
	/// Holds a code from _TypeOfRecipe; InternalValidate switches on it, and a value other than 0
	/// or 1 gets no type-specific checks.
	/// </summary>
	public const string chTypeOfRecipe = "TypeOfRecipe";
	public const string pRecipeBase = "RecipeBase";
	public const string pEhrRusIqhq6a47sl = "EhrRusIqhq6a47sl";
	public const string pCardNote = "CardNote";
	/// <summary>
	/// This and the next four names are the section attributes; CdaSectionsPaths lists all of them,
	/// while validation requires different ones for each recipe type.
	/// </summary>
	public const string lCdaSectionDocinfoRecipe = "CdaSectionDocinfoRecipe";
	public const string lCdaSectionRecipe = "CdaSectionRecipe";
	public const string lCdaSectionCommercialRecipe = "CdaSectionCommercialRecipe";
	public const string lCdaSectionBenefitsRecipe = "CdaSectionBenefitsRecipe";
	public const string lCdaSectionMedProdRecipe = "CdaSectionMedProdRecipe";
	// Описание сущности
	public const string ObjectDescription = "Рецепт в формате CDA";
	// Имя класса
	public const string _Entity = "AKUZ.CDA_RECIPE";
	#endregion Константы, статические поля


	#region Конструкторы
	public CDA_RECIPE() : base("AKUZ.CDA_RECIPE")
	{
	}


	protected CDA_RECIPE(string DataName) : base(DataName)
	{
	}


	protected CDA_RECIPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
	{
	}


	protected CDA_RECIPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}


	/// <summary>
	/// Factory hook overridden so that instances made through it are of this concrete type.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CDA_RECIPE(od, apartment, pkValue);
	}


	protected override BaseObject KernelGetObject()
	{
		return new CDA_RECIPE(DataName);
	}
	#endregion Конструкторы


	#region Поля
	// Открытый интерфейс полей
	public StringField Errors
	{
		get
		{
			// The cast throws InvalidCastException if the field under this name is not a
			// StringField; the same holds for each typed accessor below.
			return (StringField)Fields[aErrors];
		}
	}


	public GuidField CdaRecipeID
	{
		get
		{
			return (GuidField)Fields[aCdaRecipeID];
		}
	}


	public ChoiceField TypeOfRecipe
	{
		get
		{
			return (ChoiceField)Fields[chTypeOfRecipe];
		}
	}
	#endregion Поля


	#region Свойства
	// Свойства ссылок
	public RECIPE_BASE RecipeBase
	{
		get
		{
			// A null Value casts to null, so an unset reference reads as null here; a Value of
			// another type makes the cast throw.
			return (RECIPE_BASE)Fields[pRecipeBase].Value;
		}
		set
		{
			Fields[pRecipeBase].Value = value;
		}
	}
	
	
	public EHR.Entities.EHR_RUS_IQHQ6A47SL EhrRusIqhq6a47sl
	{
		get
		{
			return (EHR.Entities.EHR_RUS_IQHQ6A47SL)Fields[pEhrRusIqhq6a47sl].Value;
		}
		set
		{
			Fields[pEhrRusIqhq6a47sl].Value = value;
		}
	}
	
	
	public CN_CDA_RECIPE CardNote
	{
		get
		{
			return (CN_CDA_RECIPE)Fields[pCardNote].Value;
		}
		set
		{
			Fields[pCardNote].Value = value;
		}
	}
	#endregion Свойства


	#region Свойства списков
	// Свойства обратных ссылок
	public CDA_SECTION_DOCINFO_RECIPE CdaSectionDocinfoRecipe
	{
		get
		{
			return (CDA_SECTION_DOCINFO_RECIPE)Fields[lCdaSectionDocinfoRecipe].Value;
		}
		set
		{
			Fields[lCdaSectionDocinfoRecipe].Value = value;
		}
	}
	
	
	public CDA_SECTION_RECIPE CdaSectionRecipe
	{
		get
		{
			return (CDA_SECTION_RECIPE)Fields[lCdaSectionRecipe].Value;
		}
		set
		{
			Fields[lCdaSectionRecipe].Value = value;
		}
	}
	
	
	public CDA_SECTION_COMMERCIAL_RECIPE CdaSectionCommercialRecipe
	{
		get
		{
			return (CDA_SECTION_COMMERCIAL_RECIPE)Fields[lCdaSectionCommercialRecipe].Value;
		}
		set
		{
			Fields[lCdaSectionCommercialRecipe].Value = value;
		}
	}
	
	
	public CDA_SECTION_BENEFITS_RECIPE CdaSectionBenefitsRecipe
	{
		get
		{
			return (CDA_SECTION_BENEFITS_RECIPE)Fields[lCdaSectionBenefitsRecipe].Value;
		}
		set
		{
			Fields[lCdaSectionBenefitsRecipe].Value = value;
		}
	}
	
	
	public CDA_SECTION_MED_PROD_RECIPE CdaSectionMedProdRecipe
	{
		get
		{
			return (CDA_SECTION_MED_PROD_RECIPE)Fields[lCdaSectionMedProdRecipe].Value;
		}
		set
		{
			Fields[lCdaSectionMedProdRecipe].Value = value;
		}
	}
	#endregion Свойства списков


	#region Методы
	// Возвращает объект данного класса с заполненными дополнительными полями
	public static CDA_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// With no apartment the object comes from the static base lookup by _Entity; otherwise the
		// given apartment supplies it, and isNew is passed on unchanged.
		if(apartment == null)
		{
			return (CDA_RECIPE)GetInstance(_Entity, isNew);
		}
		else
		{
			return (CDA_RECIPE)apartment.GetInstance(_Entity, isNew);
		}
	}


	// Возвращает объект данного класса, идентифицированный первичным ключом
	public static CDA_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
	{
		if(apartment == null)
		{
			return (CDA_RECIPE)GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (CDA_RECIPE)apartment.GetInstance(_Entity, primaryKey);
		}
	}


	protected override void Initialize()
	{
		// Every object that goes through Initialize starts as type 0, so its validation follows
		// the first switch branch until the type is changed; the value is set before
		// base.Initialize runs.
		TypeOfRecipe.Value = _TypeOfRecipe._0;
		base.Initialize();
	}


	public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
	{
		// Adds a delete command and a default open-form command, whose form process is built for
		// this object and the given context.
		collection.AddToAll(
			ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
		
		collection.AddToAll(
			ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context),ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
	}


	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection ret = base.GetRequiredAttributes(context);
		// Outside a validation context the base list is returned unchanged.
		if(context is ValidationContext)
		{
			ret.Add(new Path(silCdaSectionDocinfoRecipe));
			ret.Add(new Path(sichTypeOfRecipe));
			ret.Add(new Path(silCdaSectionBenefitsRecipe));
			ret.Add(new Path(silCdaSectionRecipe));
			ret.Add(new Path(silCdaSectionMedProdRecipe));
			ret.Add(new Path(sipEhrRusIqhq6a47sl));
			ret.Add(new Path(silCdaSectionCommercialRecipe));
			// OGRN code reached through the card note's ambulance card and its LPU; the next path
			// is the second chain, through post, division, branch and main LPU.
			ret.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaOGRNCode));
			ret.Add(new Path(sipCardNote, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
		}
		return ret;
	}


	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		// Adds this document's errors to the base result; each assignment keys a message by an
		// object and an attribute step.
		ValidateErrorsCollection ret = base.InternalValidate(context);
		// Если ОГРН в МО корня не заполнен
		if((CardNote.AmbulanceCard != null && CardNote.AmbulanceCard.CardLpu.OGRNCode.IsNull) ||
			(CardNote.Post != null && CardNote.Post.Division.Branch.LpuMain.OGRNCode.IsNull))
		{
			// A null OGRN code in either chain puts one message on the card note's Post attribute,
			// also when only the ambulance card chain is null.
			ret[CardNote, MEDICAL_RECORD.sipPost] = "Не заполнен код ОГРН в МО!";
		}
		// The type test fails both for a missing section and for a value of another type, unlike
		// the plain null checks below.
		if(!(GetAttribute(silCdaSectionDocinfoRecipe) is CDA_SECTION_DOCINFO_RECIPE))
		{
			ret[this, silCdaSectionDocinfoRecipe] = "Секция сведений об электронном рецепте обязательна к заполнению";
		}
		switch(TypeOfRecipe.Value)
		{
			case _TypeOfRecipe._0:
				object cdaSectionBenefitsRecipe = GetAttribute(silCdaSectionBenefitsRecipe);
				object cdaSectionRecipe = GetAttribute(silCdaSectionRecipe);
				object cdaSectionMedProdRecipe = GetAttribute(silCdaSectionMedProdRecipe);
				if(cdaSectionBenefitsRecipe == null)
				{
					ret[this, silCdaSectionBenefitsRecipe] = "Секция кодирования льгот обязательна к заполнению";
				}
				// Either section is enough: a recipe section with no medical-product section
				// passes, and only when both are null are both attributes marked.
				if(cdaSectionRecipe == null && cdaSectionMedProdRecipe == null)
				{
					ret[this, silCdaSectionRecipe] = "Секция назначения препарата или спец. питания обязательна к заполнению";
					ret[this, silCdaSectionMedProdRecipe] = "Секция назначения мед. изделия обязательна к заполнению";
				}
				if(EhrRusIqhq6a47sl == null)
				{
					ret[this, sipEhrRusIqhq6a47sl] = "Для формирования документа необходимо заполнить тип назначений льготного рецепта";
				}
				break;
			case _TypeOfRecipe._1:
				// Type 1 requires only the commercial section; the benefits, recipe and
				// medical-product sections and EhrRusIqhq6a47sl are not checked for it.
				if(GetAttribute(silCdaSectionCommercialRecipe) == null)
				{
					ret[this, silCdaSectionCommercialRecipe] = "Секция назначений медикамента обязательна к заполнению";
				}
				break;
		}
		return ret;
	}


	public override PathsList CdaSectionsPaths
	{
		get
		{
			if(cdaSectionsPaths == null)
			{
				// Built on first read into the inherited field and reused after that; all five
				// sections appear regardless of recipe type.
				cdaSectionsPaths = new PathsList { silCdaSectionDocinfoRecipe, silCdaSectionRecipe, silCdaSectionCommercialRecipe, silCdaSectionBenefitsRecipe, silCdaSectionMedProdRecipe };
			}
			return cdaSectionsPaths;
		}
	}
	#endregion Методы


	#region Пути к атрибутам
	// Типизированные поля
	public static readonly StepString siaErrors = new StepString(aErrors);
	/// <summary>
	/// Static steps over the name constants; GetRequiredAttributes builds Paths from them and
	/// InternalValidate uses them as error keys.
	/// </summary>
	public static readonly StepString siaCdaRecipeID = new StepString(aCdaRecipeID);
	public static readonly StepString sichTypeOfRecipe = new StepString(chTypeOfRecipe);
	// Свойства ссылок
	public static readonly StepString sipRecipeBase = new StepString(pRecipeBase);
	public static readonly StepString sipEhrRusIqhq6a47sl = new StepString(pEhrRusIqhq6a47sl);
	public static readonly StepString sipCardNote = new StepString(pCardNote);
	// Свойства обратных ссылок
	public static readonly StepString silCdaSectionDocinfoRecipe = new StepString(lCdaSectionDocinfoRecipe);
	public static readonly StepString silCdaSectionRecipe = new StepString(lCdaSectionRecipe);
	public static readonly StepString silCdaSectionCommercialRecipe = new StepString(lCdaSectionCommercialRecipe);
	public static readonly StepString silCdaSectionBenefitsRecipe = new StepString(lCdaSectionBenefitsRecipe);
	public static readonly StepString silCdaSectionMedProdRecipe = new StepString(lCdaSectionMedProdRecipe);
	#endregion Пути к атрибутам
	
	
	#region Перечисления
	/// <summary>
	/// Codes for TypeOfRecipe: 0 is the default from Initialize and selects the benefits-recipe
	/// checks, and 1 selects the commercial-section check.
	/// </summary>
	public static class _TypeOfRecipe
	{
		public const int _0 = 0;
		public const int _1 = 1;
	}
	#endregion Перечисления
} // Конец класса CDA_RECIPE
} // Конец пространства имён PELVETEC.Entities
