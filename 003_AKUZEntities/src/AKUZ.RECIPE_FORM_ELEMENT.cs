using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using PHARM.Entities;
using VCLib.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region RECIPE_FORM_ELEMENT

	/// <summary>
	/// Поля, которые наследуются от объекта-предка AKUZ.RECIPE_FORM_BASE
	/// <para>RecipeFormElementID = Ид. элемента</para>
	/// <para>UnitsCount = Количество единиц</para>
	/// <para>RGDoseView = РЦ</para>
	/// <para>Signa = Текст signa</para>
	/// <para>TakingDuration = Продолжительность приема (дни)</para>
	/// <para>TakingCountPerDay = Количество приемов за день</para>
	/// <para>UnitsCountPerTaking = Количество единиц лекарства в 1 прием</para>
	/// <para>Name = Имя элемента (рецепта)</para>
	/// <para>TotalRealised = Сумма оплаты элемента рецепта</para>
	/// <para>Periodicity = Периодичность приемов препарата (в днях)</para>
	/// <para>IssueUnitsCount = Кол-во выдаваемых единиц</para>
	/// <para>SingleRecipe = РЛС</para>
	/// <para>CTrn = Торговое наименование препарата должно указываться в соответствии с государственным реестром лекарственных средств </para>
	/// <para>CMnn = Препарат (группа препаратов). При назначении любого группового препарата необходимо выписать рецепт на конкретный разрешенный препарат из группы через символ /. Пример: /бензилпенициллин. </para>
	/// <para>MedicationForms = Форма выпуска препарата (ЭЛЕМ)</para>
	/// <para>RecipeForm = Рецепт</para>
	/// <para>EhrRus9a9g09e8kl = Единицы измерения количества(энерг. ресурса)</para>
	/// <para>EhrRus6kiqts8t99 = Единица кол-ва энерг. ресурса в приеме (2)</para>
	/// <para>EhrRusJe1hcqeueh = Кратность применения</para>
	/// <para>EhrRusD4U765T5TH = Время приема</para>
	/// <para>EhrRusS0JLHGTLBJ = Способ применения</para>
	/// <para>RecipeFormElementRealisations = No description</para>
	/// </summary>
	[Serializable]
	public class RECIPE_FORM_ELEMENT : AKUZDataObject
	{
		#region Constants
		
        /// <summary>
        /// Keys into Fields, which looks every field up by name. The a prefix marks scalar fields,
        /// p object references and c child collections. Each string must equal the field name in
        /// the object description.
        /// </summary>
        public const string aRecipeFormElementID="RecipeFormElementID";
		public const string aUnitsCount="UnitsCount";
		public const string aRGDoseView="RGDoseView";
		public const string aSigna="Signa";
		public const string aTakingDuration="TakingDuration";
		public const string aTakingCountPerDay="TakingCountPerDay";
		public const string aUnitsCountPerTaking="UnitsCountPerTaking";
		public const string aName="Name";
		public const string aTotalRealised="TotalRealised";
		public const string aPeriodicity="Periodicity";
		public const string aIssueUnitsCount="IssueUnitsCount";
		public const string aSingleRecipe="SingleRecipe";
		public const string pCTrn="CTrn";
		public const string pCMnn="CMnn";
		public const string pMedicationForms="MedicationForms";
		public const string pRecipeForm="RecipeForm";
		public const string pEhrRus9a9g09e8kl="EhrRus9a9g09e8kl";
		public const string pEhrRus6kiqts8t99="EhrRus6kiqts8t99";
		public const string pEhrRusJe1hcqeueh="EhrRusJe1hcqeueh";
		public const string pEhrRusD4U765T5TH="EhrRusD4U765T5TH";
		public const string pEhrRusS0JLHGTLBJ="EhrRusS0JLHGTLBJ";
		public const string cRecipeFormElementRealisations="RecipeFormElementRealisations";
		public const string ObjectDescription="Элементы рецептурного бланка";
		public const string _Entity="AKUZ.RECIPE_FORM_ELEMENT";

		#endregion Constants
		
		#region Constructors

		/// <summary>
		/// Passes the entity name, the same value as _Entity, so a new object binds to the
		/// AKUZ.RECIPE_FORM_ELEMENT description.
		/// </summary>
		public RECIPE_FORM_ELEMENT()
            : base("AKUZ." + "RECIPE_FORM_ELEMENT")
        { }

		protected RECIPE_FORM_ELEMENT(string DataName): base(DataName)
        { }
		
		protected RECIPE_FORM_ELEMENT(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
        { }
		
		/// <summary>
		/// Deserialization constructor for the Serializable class; keep it even though nothing here
		/// calls it.
		/// </summary>
		protected RECIPE_FORM_ELEMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Factory hook the base class builds objects through. It must return this concrete type,
        /// or the casts in GetInstance fail.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECIPE_FORM_ELEMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_FORM_ELEMENT(base.DataName);
        }
		
		#endregion Constructors
	
		#region Public properties

		/// <summary>
		/// Guid. Ид. элемента. 
		/// </summary> 
		public GuidField RecipeFormElementID
		{
			// Scalar properties return the field object itself, not its value. Callers test IsNull
			// and read Value, as InternalValidate does.
			get { return ((GuidField)this.Fields[RECIPE_FORM_ELEMENT.aRecipeFormElementID]); }
		}

		/// <summary>
		/// С плавающей точкой. Количество единиц. 
		/// </summary> 
		public DecimalField UnitsCount
		{
			get { return ((DecimalField)this.Fields[RECIPE_FORM_ELEMENT.aUnitsCount]); }
		}

		/// <summary>
		/// Строковый. РЦ. 
		/// </summary> 
		public StringField RGDoseView
		{
			get { return ((StringField)this.Fields[RECIPE_FORM_ELEMENT.aRGDoseView]); }
		}

		/// <summary>
		/// Строковый. Текст signa. 
		/// </summary> 
		public StringField Signa
		{
			get { return ((StringField)this.Fields[RECIPE_FORM_ELEMENT.aSigna]); }
		}

		/// <summary>
		/// Целое. Продолжительность приема (дни). 
		/// </summary> 
		public IntField TakingDuration
		{
			get { return ((IntField)this.Fields[RECIPE_FORM_ELEMENT.aTakingDuration]); }
		}

		/// <summary>
		/// Целое. Количество приемов за день. 
		/// </summary> 
		public IntField TakingCountPerDay
		{
			get { return ((IntField)this.Fields[RECIPE_FORM_ELEMENT.aTakingCountPerDay]); }
		}

		/// <summary>
		/// С плавающей точкой. Количество единиц лекарства в 1 прием. 
		/// </summary> 
		public DecimalField UnitsCountPerTaking
		{
			get { return ((DecimalField)this.Fields[RECIPE_FORM_ELEMENT.aUnitsCountPerTaking]); }
		}

		/// <summary>
		/// Целое. Периодичность приемов препарата (в днях). 
		/// </summary> 
		public IntField Periodicity
		{
			get { return ((IntField)this.Fields[RECIPE_FORM_ELEMENT.aPeriodicity]); }
		}

		/// <summary>
		/// С плавающей точкой. Кол-во выдаваемых единиц. 
		/// </summary> 
		public DecimalField IssueUnitsCount
		{
			get { return ((DecimalField)this.Fields[RECIPE_FORM_ELEMENT.aIssueUnitsCount]); }
		}

		/// <summary>
		/// Логический. РЛС. 
		/// </summary> 
		public BoolField SingleRecipe
		{
			get { return ((BoolField)this.Fields[RECIPE_FORM_ELEMENT.aSingleRecipe]); }
		}

		/// <summary>
		/// Объект. Торговое наименование препарата должно указываться в соответствии с государственным реестром лекарственных средств. 
		///<para> Объект должен быть типа PHARM.CTrn</para>
		/// </summary> 
		public C_TRN CTrn
		{
			// Reference properties read and write through Value. InternalValidate treats a null
			// reference as a missing field.
			get { return ((C_TRN)this.Fields[RECIPE_FORM_ELEMENT.pCTrn].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pCTrn].Value = value; }
		}

		/// <summary>
		/// Объект. Препарат (группа препаратов). При назначении любого группового препарата необходимо выписать рецепт на конкретный разрешенный препарат из группы через символ /. Пример: /бензилпенициллин. 
		///<para> Объект должен быть типа PHARM.CMnn</para>
		/// </summary> 
		public C_MNN CMnn
		{
			get { return ((C_MNN)this.Fields[RECIPE_FORM_ELEMENT.pCMnn].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pCMnn].Value = value; }
		}

		/// <summary>
		/// Объект. Форма выпуска препарата (ЭЛЕМ). 
		///<para> Объект должен быть типа PHARM.MedicationForms</para>
		/// </summary> 
		public MEDICATION_FORMS MedicationForms
		{
			get { return ((MEDICATION_FORMS)this.Fields[RECIPE_FORM_ELEMENT.pMedicationForms].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pMedicationForms].Value = value; }
		}

		/// <summary>
		/// Объект. Рецепт. 
		///<para> Объект должен быть типа AKUZ.RECIPE_FORM</para>
		/// </summary> 
		public RECIPE_FORM RecipeForm
		{
			get { return ((RECIPE_FORM)this.Fields[RECIPE_FORM_ELEMENT.pRecipeForm].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pRecipeForm].Value = value; }
		}

		/// <summary>
		/// Объект. Единицы измерения количества(энерг. ресурса). 
		///<para> Объект должен быть типа EHR.EHR_RUS_9a9g09e8kl</para>
		/// </summary> 
		public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			get { return ((EHR_RUS_9A9G09E8KL)this.Fields[RECIPE_FORM_ELEMENT.pEhrRus9a9g09e8kl].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pEhrRus9a9g09e8kl].Value = value; }
		}

		/// <summary>
		/// Объект. Единица кол-ва энерг. ресурса в приеме (2). 
		///<para> Объект должен быть типа EHR.EHR_RUS_6KIQTS8T99</para>
		/// </summary> 
		public EHR_RUS_6KIQTS8T99 EhrRus6kiqts8t99
		{
			get { return ((EHR_RUS_6KIQTS8T99)this.Fields[RECIPE_FORM_ELEMENT.pEhrRus6kiqts8t99].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pEhrRus6kiqts8t99].Value = value; }
		}

		/// <summary>
		/// Объект. Кратность применения. 
		///<para> Объект должен быть типа EHR.EHR_RUS_JE1HCQEUEH</para>
		/// </summary> 
		public EHR_RUS_JE1HCQEUEH EhrRusJe1hcqeueh
		{
			get { return ((EHR_RUS_JE1HCQEUEH)this.Fields[RECIPE_FORM_ELEMENT.pEhrRusJe1hcqeueh].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pEhrRusJe1hcqeueh].Value = value; }
		}

		/// <summary>
		/// Объект. Время приема. 
		///<para> Объект должен быть типа EHR.EHR_RUS_D4U765T5TH</para>
		/// </summary> 
		public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
		{
			get { return ((EHR_RUS_D4U765T5TH)this.Fields[RECIPE_FORM_ELEMENT.pEhrRusD4U765T5TH].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pEhrRusD4U765T5TH].Value = value; }
		}

		/// <summary>
		/// Объект. Способ применения. 
		///<para> Объект должен быть типа EHR.EHR_RUS_S0JLHGTLBJ</para>
		/// </summary> 
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return ((EHR_RUS_S0JLHGTLBJ)this.Fields[RECIPE_FORM_ELEMENT.pEhrRusS0JLHGTLBJ].Value); }
			set { this.Fields[RECIPE_FORM_ELEMENT.pEhrRusS0JLHGTLBJ].Value = value; }
		}

		/// <summary>
		/// Дочерняя коллекция. No description. 
		///<para> Дочерняя коллекция должны быть типа AKUZ.RECIPE_FORM_ELEMENT_REALISATION</para>
		/// </summary> 
		public ChildList RecipeFormElementRealisations
		{
			// Payments and issues against this line, held as RECIPE_FORM_ELEMENT_REALISATION
			// children.
			get { return ((ChildList)this.Fields[RECIPE_FORM_ELEMENT.cRecipeFormElementRealisations]); }
		}

		#endregion Public properties
	
	    #region Steps

		/// <summary>
		/// Path steps built from the same names as the constants above, so renaming a field means
		/// changing both.
		/// </summary>
		public static readonly StepString siaRecipeFormElementID = new StepString("RecipeFormElementID");
		public static readonly StepString siaUnitsCount = new StepString("UnitsCount");
		public static readonly StepString siaRGDoseView = new StepString("RGDoseView");
		public static readonly StepString siaSigna = new StepString("Signa");
		public static readonly StepString siaTakingDuration = new StepString("TakingDuration");
		public static readonly StepString siaTakingCountPerDay = new StepString("TakingCountPerDay");
		public static readonly StepString siaUnitsCountPerTaking = new StepString("UnitsCountPerTaking");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaTotalRealised = new StepString("TotalRealised");
		public static readonly StepString siaPeriodicity = new StepString("Periodicity");
		public static readonly StepString siaIssueUnitsCount = new StepString("IssueUnitsCount");
		public static readonly StepString siaSingleRecipe = new StepString("SingleRecipe");
		public static readonly StepString sipCTrn = new StepString("CTrn");
		public static readonly StepString sipCMnn = new StepString("CMnn");
		public static readonly StepString sipMedicationForms = new StepString("MedicationForms");
		public static readonly StepString sipRecipeForm = new StepString("RecipeForm");
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");
		public static readonly StepString sipEhrRus6kiqts8t99 = new StepString("EhrRus6kiqts8t99");
		public static readonly StepString sipEhrRusJe1hcqeueh = new StepString("EhrRusJe1hcqeueh");
		public static readonly StepString sipEhrRusD4U765T5TH = new StepString("EhrRusD4U765T5TH");
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public static readonly StepString sicRecipeFormElementRealisations = new StepString("RecipeFormElementRealisations");

		#endregion Steps

		#region Static methods

		/// <summary>
		/// Without an apartment the object comes from the shared BaseObject factory, otherwise from
		/// the given apartment. isNew defaults to true, so a bare call yields a new line.
		/// </summary>
		public static RECIPE_FORM_ELEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    if (apartment == null)
		        return (RECIPE_FORM_ELEMENT)BaseObject.GetInstance(RECIPE_FORM_ELEMENT._Entity, isNew);
		    return (RECIPE_FORM_ELEMENT)apartment.GetInstance(RECIPE_FORM_ELEMENT._Entity, isNew);
            
		}

        /// <summary>
        /// Loads an existing line by primary key, with the same apartment rule as above.
        /// </summary>
        public static RECIPE_FORM_ELEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
		    if (apartment == null)
		        return (RECIPE_FORM_ELEMENT)BaseObject.GetInstance(RECIPE_FORM_ELEMENT._Entity, primaryKey);
		    return (RECIPE_FORM_ELEMENT)apartment.GetInstance(RECIPE_FORM_ELEMENT._Entity, primaryKey);
		}
		#endregion Static methods
		
		
		#region Internal methods

        /// <summary>
        /// In a validation context this adds every path that InternalValidate reads: the parent
        /// form's period, the frequency's IdEHR, IssueUnitsCount, Periodicity and the mode of use.
        /// Keep the two methods in step when a check is added or removed.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // Two-step path, through the parent form to its period.
                paths.Add(new Path(new ILexem[] { sipRecipeForm, RECIPE_BASE.sichPeriod }));
                paths.Add(new Path(new ILexem[] { sipEhrRusJe1hcqeueh, EHR_RUS_JE1HCQEUEH.siaIdEHR }));

                paths.Add(new Path(siaIssueUnitsCount));
                paths.Add(new Path(siaPeriodicity));
                paths.Add(new Path(sipEhrRusS0JLHGTLBJ));
            }
            return paths;

        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errors = base.InternalValidate(context);

            // These checks run only when the parent form is new and its Period is 7. Other lines
            // get only the base checks. Errors are collected, not thrown, so one pass reports
            // every missing field.
            if (RecipeForm.IsNew && RecipeForm.Period.Value == 7)
            {
                // A missing frequency is reported on its own, and Periodicity and mode of use are
                // then not checked.
                if (EhrRusJe1hcqeueh == null)
                    errors[this, sipEhrRusJe1hcqeueh] = "Обязательное поле";
                else if (EhrRusJe1hcqeueh.IdEHR.Value == 3)
                {
                    // Reached only when the frequency has IdEHR 3. For any other frequency,
                    // Periodicity and mode of use may stay empty.
                    if (this.Periodicity.IsNull) errors[this, siaPeriodicity] = "Обязательное поле";
                    if (EhrRusS0JLHGTLBJ == null) errors[this, sipEhrRusS0JLHGTLBJ] = "Обязательное поле";
                }

                // The issued quantity is required on every such line, whether or not the frequency
                // is set.
                if (IssueUnitsCount.IsNull) errors[this, siaIssueUnitsCount] = "Обязательное поле";
            }

            return errors;
        }
		
		#endregion Internal methods
	
	} // RECIPE_FORM_ELEMENT

	#endregion RECIPE_FORM_ELEMENT
}
