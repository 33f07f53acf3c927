/*
 * Wraps one bacteriological test record stored under the "AKUZ.FRBT_TUB_DISP_BACT" description as
 * a typed object on AKUZDataObject. Plain values (ID, test date, creator code, the Positive
 * choice) are returned as field objects that the getters take from Fields by the string constants.
 * Parent links (method, creator as an EHR_RUS_MDR308 entity, the owning FRBT_TUB_DISP) are read
 * and written through Fields[key].Value. Instances come from the two static GetInstance overloads,
 * which ask a given Apartment or fall back to the inherited static lookup. The protected
 * constructors and the KernelGetObject overrides build objects of this type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Запись о бактериологических исследованиях в сведениях о диспансерном наблюдении ФРБТ
    /// </summary>
    [Serializable]
    public class FRBT_TUB_DISP_BACT: AKUZDataObject 
    {
        #region Поля

        /// <summary>
        /// Keys into Fields. Each must match a field of the "AKUZ.FRBT_TUB_DISP_BACT"
        /// description, because the getters below look fields up by these strings.
        /// </summary>
        public const string aFrbtTubDispBactID = "FrbtTubDispBactID";
        public const string aTestDate = "TestDate";
        public const string aCreatorMoOid = "CreatorMoOid";
        /// <summary>
        /// Positive here is a ChoiceField taking the codes in _Positive, while the HIV record keeps
        /// a BoolField under the same key "Positive", so the key alone does not fix the field type.
        /// </summary>
        public const string chPositive = "Positive";

        #endregion


        #region Родители

        /// <summary>
        /// Parent keys: the matching properties return Fields[key].Value cast to the parent entity,
        /// so a null value comes back as null and a value of another type throws
        /// InvalidCastException.
        /// </summary>
        public const string pMethodId = "MethodId";
        public const string pCreatorMoOidAsMdr308 = "CreatorMoOidAsMdr308";
        public const string pFrbtTubDisp = "FrbtTubDisp";

        #endregion


        #region Type info

		public const string ObjectDescription = "Запись о бактериологических исследованиях в сведениях о диспансерном наблюдении ФРБТ";
		/// <summary>
		/// Each StepString carries the same text as the string constant with the matching suffix;
		/// renaming a field means changing both.
		/// </summary>
		public static readonly StepString siaFrbtTubDispBactID = new StepString("FrbtTubDispBactID");
		public static readonly StepString siaTestDate = new StepString("TestDate");
		public static readonly StepString siaCreatorMoOid = new StepString("CreatorMoOid");
		public static readonly StepString sichPositive = new StepString("Positive");
		public static readonly StepString sipMethodId = new StepString("MethodId");
		public static readonly StepString sipCreatorMoOidAsMdr308 = new StepString("CreatorMoOidAsMdr308");
		public static readonly StepString sipFrbtTubDisp = new StepString("FrbtTubDisp");
        public const string _Entity = "AKUZ.FRBT_TUB_DISP_BACT";

        #endregion


        #region Конструкторы

		/// <summary>
		/// Passes the same literal as _Entity; the two must stay equal, because GetInstance looks
		/// the entity up by _Entity.
		/// </summary>
		public FRBT_TUB_DISP_BACT() : base("AKUZ.FRBT_TUB_DISP_BACT") { }
        protected FRBT_TUB_DISP_BACT(string DataName) : base(DataName) { }
        protected FRBT_TUB_DISP_BACT(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
        protected FRBT_TUB_DISP_BACT(SerializationInfo info, StreamingContext context): base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRBT_TUB_DISP_BACT(od, apartment, pkValue);
        }
        /// <summary>
        /// Uses this.DataName rather than _Entity, so the new object carries the same description
        /// name as this one, even when that name came in through the protected string constructor.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRBT_TUB_DISP_BACT(this.DataName);
        }

		#endregion


		#region Открытые свойства

		public GuidField FrbtTubDispBactID
		{
			get
			{
				return (GuidField)Fields[aFrbtTubDispBactID];
			}
		}
		public DateTimeField TestDate
		{
			get
			{
				return (DateTimeField)Fields[aTestDate];
			}
		}
		public StringField CreatorMoOid
		{
			get
			{
				return (StringField)Fields[aCreatorMoOid];
			}
		}
		public ChoiceField Positive
		{
			get
			{
				return (ChoiceField)Fields[chPositive];
			}
		}

		#endregion


		#region Открытые св-ва - родители

		public EHR.Entities.EHR_RUS_CNFUUGQO9I MethodId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_CNFUUGQO9I)Fields[pMethodId].Value;
			}
			set
			{
				Fields[pMethodId].Value = value;
			}
		}
		public EHR.Entities.EHR_RUS_MDR308 CreatorMoOidAsMdr308
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MDR308)Fields[pCreatorMoOidAsMdr308].Value;
			}
			set
			{
				Fields[pCreatorMoOidAsMdr308].Value = value;
			}
		}
		public FRBT_TUB_DISP FrbtTubDisp
		{
			get
			{
				return (FRBT_TUB_DISP)Fields[pFrbtTubDisp].Value;
			}
			set
			{
				Fields[pFrbtTubDisp].Value = value;
			}
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// With no apartment, defers to the inherited static GetInstance(string, bool); otherwise
		/// asks the apartment. Either way the result is cast, so a returned object of another type
		/// throws InvalidCastException.
		/// </summary>
		public new static FRBT_TUB_DISP_BACT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_BACT) FRBT_TUB_DISP_BACT.GetInstance(FRBT_TUB_DISP_BACT._Entity, isNew);
			}
			else
			{
				return (FRBT_TUB_DISP_BACT) apartment.GetInstance(FRBT_TUB_DISP_BACT._Entity, isNew);
			}
		}
		public new static FRBT_TUB_DISP_BACT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_BACT) FRBT_TUB_DISP_BACT.GetInstance(FRBT_TUB_DISP_BACT._Entity, primaryKey);
			}
			else
			{
				return (FRBT_TUB_DISP_BACT) apartment.GetInstance(FRBT_TUB_DISP_BACT._Entity, primaryKey);
			}

		}

		#endregion


		#region Перечиcления для ChoiceField

		/// <summary>
		/// Положительный результат
		/// </summary>
		public static class _Positive
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		#endregion
    }
}
