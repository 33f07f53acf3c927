/*
 * Defines a stored data object keyed by a Guid column. It holds a DoseView text of up to 200
 * characters and links to a MEDICATION_FORMS, an LPU_MAIN and a C_MNN record. Values are read and
 * written through the inherited Fields collection, using the string constants on the class. Static
 * GetInstance methods route creation and loading through BaseObject or a given Apartment, and the
 * KernelGetObject overrides let the framework build this concrete type. DefineCommands takes what
 * the base defines and then removes the commands registered under the open-form and new-object
 * names.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.ComponentModel;

namespace AKUZ.Entities
{
	/// <summary>
	/// Препараты ЛЛО для других организаций
	/// </summary>
	[Attributes.ObjectDescription("Препараты ЛЛО для других организаций")]
	[Serializable]
	public class LLO_PRODUCTS_FOR_OTHER_MO : AKUZDataObject
	{
		/// <summary>
		/// Имя системной колонки - LloProductsForOtherMoID
		/// </summary>
		[AttributeDescription("LloProductsForOtherMoID", DB.DBGuid, Length=0)]
		public const string aLloProductsForOtherMoID = "LloProductsForOtherMoID";

		/// <summary>
		/// Имя системной колонки - DoseView
		/// </summary>
		[AttributeDescription("DoseView", DB.DBString, Length=200)]
		public const string aDoseView = "DoseView";

		/// <summary>
		/// Имя ссылки - MedicationForms
		/// </summary>
		[ObjectDescription("MEDICATION_FORMS", "MedicationForms", "IdDosageForm", true)]
		public const string pMedicationForms = "MedicationForms";

		/// <summary>
		/// Имя ссылки - LpuMain
		/// </summary>
		[ObjectDescription("LPU_MAIN", "LpuMain", "IdLPU", true)]
		public const string pLpuMain = "LpuMain";

		/// <summary>
		/// Имя ссылки - CMnn
		/// </summary>
		[ObjectDescription("C_MNN", "CMnn", "IdCMnn", true)]
		public const string pCMnn = "CMnn";

		/// <summary>
		/// Описание класса - Препараты ЛЛО для других организаций
		/// </summary>
		public const string ObjectDescription = "Препараты ЛЛО для других организаций";

		/// <summary>
		/// Имя сущности - AKUZ.LLO_PRODUCTS_FOR_OTHER_MO
		/// </summary>
		public const string _Entity = "AKUZ.LLO_PRODUCTS_FOR_OTHER_MO";
		/// <summary>
		/// Passes _Entity to the base, which ties a bare instance to this entity.
		/// </summary>
		public LLO_PRODUCTS_FOR_OTHER_MO() : base(_Entity)
		{
		}

		/// <summary>
		/// Allows a subclass or the parameterless KernelGetObject to use a data name other than
		/// _Entity.
		/// </summary>
		protected LLO_PRODUCTS_FOR_OTHER_MO(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used when the framework builds a record for a description, apartment and primary key
		/// value.
		/// </summary>
		protected LLO_PRODUCTS_FOR_OTHER_MO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Serialization constructor for the [Serializable] class; it only forwards to the base.
        /// </summary>
        protected LLO_PRODUCTS_FOR_OTHER_MO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #region Функции работы
        /// <summary>
        /// Factory hook returning this concrete class. This keeps the typed properties and the
        /// DefineCommands override in effect on objects the base creates.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new LLO_PRODUCTS_FOR_OTHER_MO(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates a fresh instance that keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new LLO_PRODUCTS_FOR_OTHER_MO(DataName);
		} 
        #endregion
		#region Поля
		/// <summary>
		/// Системная колонка - LloProductsForOtherMoID
		/// </summary>
		[DesField(aLloProductsForOtherMoID)]
        public static readonly StepString siaLloProductsForOtherMoID = new StepString(aLloProductsForOtherMoID);
        /// <summary>
        /// Guid key column, fetched from Fields by name and cast to GuidField.
        /// </summary>
        public GuidField LloProductsForOtherMoID => (GuidField)Fields[aLloProductsForOtherMoID];

		/// <summary>
		/// Системная колонка - DoseView
		/// </summary>
		[DesField(aDoseView)]
        public static readonly StepString siaDoseView = new StepString(aDoseView);
        /// <summary>
        /// The cast throws InvalidCastException if the DoseView entry is not a StringField.
        /// </summary>
        public StringField DoseView => (StringField)Fields[aDoseView];


		/// <summary>
		/// Ссылка - MedicationForms
		/// </summary>
		[DesField(pMedicationForms)]
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
		/// <summary>
		/// The link is stored as the field's Value. An unset link casts to null.
		/// </summary>
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
		{
			get { return (PHARM.Entities.MEDICATION_FORMS) this.Fields[pMedicationForms].Value; }
			set { this.Fields[pMedicationForms].Value = value; }
		}

		/// <summary>
		/// Ссылка - LpuMain
		/// </summary>
		[DesField(pLpuMain)]
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		/// <summary>
		/// LPU_MAIN link, with the same get/set pattern.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN) this.Fields[pLpuMain].Value; }
			set { this.Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Ссылка - CMnn
		/// </summary>
		[DesField(pCMnn)]
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		/// <summary>
		/// C_MNN link, with the same pattern as the other references here.
		/// </summary>
		public PHARM.Entities.C_MNN CMnn
		{
			get { return (PHARM.Entities.C_MNN) this.Fields[pCMnn].Value; }
			set { this.Fields[pCMnn].Value = value; }
		}

		#endregion

		#region Дополнительные свойства и методы

		/// <summary>
		/// Without an apartment, the call goes to BaseObject.GetInstance; with one, it goes to that
		/// apartment. isNew is passed either way.
		/// </summary>
		public static LLO_PRODUCTS_FOR_OTHER_MO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    return apartment == null ? (LLO_PRODUCTS_FOR_OTHER_MO)BaseObject.GetInstance(_Entity, isNew) : (LLO_PRODUCTS_FOR_OTHER_MO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key with the same routing. The cast throws if the result is another
		/// class.
		/// </summary>
		public static LLO_PRODUCTS_FOR_OTHER_MO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            return apartment == null ? (LLO_PRODUCTS_FOR_OTHER_MO)BaseObject.GetInstance(_Entity, primaryKey) : (LLO_PRODUCTS_FOR_OTHER_MO)apartment.GetInstance(_Entity, primaryKey);
		}

        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // The base must run first; removals placed before this call would leave in place any
            // commands the base adds under those names.
            base.DefineCommands(collection, bo, context, requestType);
            // RemoveByName matches on the framework's shared command name constant, not on a
            // command instance.
            collection.RemoveByName(BaseObject.OpenFormCommandName);
            collection.RemoveByName(BaseObject.NewObjectCommandName);
        }

		#endregion
	}
}
