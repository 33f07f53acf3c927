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
	/// Наличие лекарства
	/// </summary>
	[Attributes.ObjectDescription("Наличие лекарства")]
	[Serializable]
	public class MEDICINE_PRESENCE : AKUZDataObject
	{
		/// <summary>
		/// Имя системной колонки - CODE
		/// </summary>
		[AttributeDescription("CODE", DB.DBInt, Length=0)]
		public const string aCODE = "CODE";
		/// <summary>
		/// Имя системной колонки - C_PFS
		/// </summary>
		[AttributeDescription("C_PFS", DB.DBInt, Length=0)]
		public const string aC_PFS = "C_PFS";
		/// <summary>
		/// Имя системной колонки - MedicinePresenceID
		/// </summary>
		[AttributeDescription("MedicinePresenceID", DB.DBGuid, Length=0)]
		public const string aMedicinePresenceID = "MedicinePresenceID";
		/// <summary>
		/// Имя системной колонки - KOL
		/// </summary>
		[AttributeDescription("KOL", DB.DBDecimal, Length=13)]
		public const string aKOL = "KOL";
		/// <summary>
		/// Имя системной колонки - DAT_INF
		/// </summary>
		[AttributeDescription("DAT_INF", DB.DBDateTime, Length=0)]
		public const string aDAT_INF = "DAT_INF";
		/// <summary>
		/// Имя системной колонки - DrugPrice
		/// </summary>
		[AttributeDescription("DrugPrice", DB.DBDecimal, Length=13)]
		public const string aDrugPrice = "DrugPrice";
		/// <summary>
		/// Имя системной колонки - MNN
		/// </summary>
		[AttributeDescription("MNN", DB.DBInt, Length=0)]
		public const string aMNN = "MNN";
		/// <summary>
		/// Имя системной колонки - TYPE_FIN
		/// </summary>
		[AttributeDescription("TYPE_FIN", DB.DBChoice, Length=0)]
		public const string chTYPE_FIN = "TYPE_FIN";
		/// <summary>
		/// Имя ссылки - LpuMain
		/// </summary>
		[ObjectDescription("LPU_MAIN", "LpuMain", "IdLPU", true)]
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// Имя ссылки - Pharmacy
		/// </summary>
		[ObjectDescription("PHARMACY", "Pharmacy", "IdFarmacy", true)]
		public const string pPharmacy = "Pharmacy";
		/// <summary>
		/// Имя ссылки - DrugFormLim
		/// </summary>
		[ObjectDescription("DRUG_FORM_LIM", "DrugFormLim", "IdDrugFormLim", true)]
		public const string pDrugFormLim = "DrugFormLim";
		/// <summary>
		/// Имя ссылки - DrugForm
		/// </summary>
		[ObjectDescription("DRUG_FORM", "DrugForm", "IdDrugForm", true)]
		public const string pDrugForm = "DrugForm";
		/// <summary>
		/// Описание класса - Наличие лекарства
		/// </summary>
		public const string ObjectDescription = "Наличие лекарства";
		/// <summary>
		/// Имя сущности - AKUZ.MEDICINE_PRESENCE
		/// </summary>
		public const string _Entity = "AKUZ.MEDICINE_PRESENCE";
		/// <summary>
		/// Drug stock record for a pharmacy and an organisation. It holds quantity, price, an info
		/// date, a financing type and a drug form. This constructor creates a record bound to
		/// AKUZ.MEDICINE_PRESENCE.
		/// </summary>
		public MEDICINE_PRESENCE() : base(_Entity)
		{
		}

		protected MEDICINE_PRESENCE(string DataName) : base(DataName)
		{
		}

		protected MEDICINE_PRESENCE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

        protected MEDICINE_PRESENCE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #region Функции работы
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new MEDICINE_PRESENCE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new MEDICINE_PRESENCE(DataName);
		} 
        #endregion
		#region Поля
		/// <summary>
		/// Системная колонка - CODE
		/// </summary>
		[DesField(aCODE)]
        public static readonly StepString siaCODE = new StepString(aCODE);
        /// <summary>
        /// CODE, C_PFS and MNN are plain integer columns, not links, so no referenced object is
        /// loaded for them.
        /// </summary>
        public IntField CODE => (IntField)Fields[aCODE];

		/// <summary>
		/// Системная колонка - C_PFS
		/// </summary>
		[DesField(aC_PFS)]
        public static readonly StepString siaC_PFS = new StepString(aC_PFS);
        public IntField C_PFS => (IntField)Fields[aC_PFS];

		/// <summary>
		/// Системная колонка - MedicinePresenceID
		/// </summary>
		[DesField(aMedicinePresenceID)]
        public static readonly StepString siaMedicinePresenceID = new StepString(aMedicinePresenceID);
        public GuidField MedicinePresenceID => (GuidField)Fields[aMedicinePresenceID];

		/// <summary>
		/// Системная колонка - KOL
		/// </summary>
		[DesField(aKOL)]
        public static readonly StepString siaKOL = new StepString(aKOL);
        /// <summary>
        /// KOL and DrugPrice are decimal columns declared with length 13. Keep the DecimalField
        /// casts in step with those declarations.
        /// </summary>
        public DecimalField KOL => (DecimalField)Fields[aKOL];

		/// <summary>
		/// Системная колонка - DAT_INF
		/// </summary>
		[DesField(aDAT_INF)]
        public static readonly StepString siaDAT_INF = new StepString(aDAT_INF);
        public DateTimeField DAT_INF => (DateTimeField)Fields[aDAT_INF];

		/// <summary>
		/// Системная колонка - DrugPrice
		/// </summary>
		[DesField(aDrugPrice)]
        public static readonly StepString siaDrugPrice = new StepString(aDrugPrice);
        public DecimalField DrugPrice => (DecimalField)Fields[aDrugPrice];

		/// <summary>
		/// Системная колонка - MNN
		/// </summary>
		[DesField(aMNN)]
        public static readonly StepString siaMNN = new StepString(aMNN);
        public IntField MNN => (IntField)Fields[aMNN];

		/// <summary>
		/// Системная колонка - TYPE_FIN
		/// </summary>
		[DesField(chTYPE_FIN)]
        public static readonly StepString sichTYPE_FIN = new StepString(chTYPE_FIN);
        /// <summary>
        /// Holds one of the _TYPE_FIN codes; this class declares only the values 1 and 2.
        /// </summary>
        public ChoiceField TYPE_FIN => (ChoiceField)Fields[chTYPE_FIN];

		/// <summary>
		/// Системный класс - _TYPE_FIN
		/// </summary>
		public static class _TYPE_FIN
		{
			/// <summary>
			/// Системный код - 1
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Системный код - 2
			/// </summary>
			public const int _2 = 2;
		}


		/// <summary>
		/// Ссылка - LpuMain
		/// </summary>
		[DesField(pLpuMain)]
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN) this.Fields[pLpuMain].Value; }
			set { this.Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Ссылка - Pharmacy
		/// </summary>
		[DesField(pPharmacy)]
		public static readonly StepString sipPharmacy = new StepString(pPharmacy);
		public PHARMACY Pharmacy
		{
			get { return (PHARMACY) this.Fields[pPharmacy].Value; }
			set { this.Fields[pPharmacy].Value = value; }
		}

		/// <summary>
		/// Ссылка - DrugFormLim
		/// </summary>
		[DesField(pDrugFormLim)]
		public static readonly StepString sipDrugFormLim = new StepString(pDrugFormLim);

		/// <summary>
		/// Ссылка - DrugForm
		/// </summary>
		[DesField(pDrugForm)]
		public static readonly StepString sipDrugForm = new StepString(pDrugForm);
		/// <summary>
		/// Only DrugForm has a typed property. DrugFormLim can be reached only through
		/// Fields[pDrugFormLim].
		/// </summary>
		public DRUG_FORM DrugForm
		{
			get { return (DRUG_FORM) this.Fields[pDrugForm].Value; }
			set { this.Fields[pDrugForm].Value = value; }
		}

		#endregion

		#region Дополнительные свойства и методы

		/// <summary>
		/// Uses the given apartment when one is passed, otherwise the global BaseObject registry.
		/// The cast throws if the entity resolves to another class.
		/// </summary>
		public static MEDICINE_PRESENCE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    return apartment == null ? (MEDICINE_PRESENCE)BaseObject.GetInstance(_Entity, isNew) : (MEDICINE_PRESENCE)apartment.GetInstance(_Entity, isNew);
		}
		public static MEDICINE_PRESENCE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            return apartment == null ? (MEDICINE_PRESENCE)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICINE_PRESENCE)apartment.GetInstance(_Entity, primaryKey);
		}

        /// <summary>
        /// The base commands are never requested, so the open-form command built here is the only
        /// command this entity defines.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // Registers the open-form command with the properties icon from the VCLib.Client
            // resources. The process is created for this object in the current context.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName
               , PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context)
               , PriteTra.Common.ProcessCommandPurpose.Open)
                , "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
		#endregion
	}
}
