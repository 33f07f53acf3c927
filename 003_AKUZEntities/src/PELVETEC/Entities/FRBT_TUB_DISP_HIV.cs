/*
 * Wraps one HIV examination record under the "AKUZ.FRBT_TUB_DISP_HIV" description as a typed
 * AKUZDataObject. Its dates, lab number, result flag, cell counts and creator code are field
 * objects taken from Fields by the a-prefixed keys. Its parent links (the owning FRBT_TUB_DISP, an
 * HIV stage entity and the creator as an EHR_RUS_MDR308 entity) are read and written through
 * Fields[key].Value. A ChildList under FrbtTubDispHivAdditions holds the child entries;
 * FRBT_TUB_DISP_HIV_ADDITION names this type as its parent. New objects get Positive set to false
 * in Initialize, after the base has done its own setup.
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
    /// Запись обследований на ВИЧ в сведениях о диспансерном наблюдении ФРБТ
    /// </summary>
    [Serializable]
    public class FRBT_TUB_DISP_HIV: AKUZDataObject 
    {
        #region Поля

        /// <summary>
        /// Each key must match a field of the "AKUZ.FRBT_TUB_DISP_HIV" description, because the
        /// getters below index Fields by these strings.
        /// </summary>
        public const string aFrbtTubDispHivID = "FrbtTubDispHivID";
        public const string aDirectionDate = "DirectionDate";
        public const string aLabNum = "LabNum";
        /// <summary>
        /// Positive is a BoolField here, and Initialize sets it to false, whereas the
        /// bacteriological record keeps a ChoiceField under the same key.
        /// </summary>
        public const string aPositive = "Positive";
        public const string aResultDate = "ResultDate";
        /// <summary>
        /// Cd4Count and LymphocyteCount are IntFields; this class makes no range or sign check on
        /// them.
        /// </summary>
        public const string aCd4Count = "Cd4Count";
        public const string aLymphocyteCount = "LymphocyteCount";
        public const string aCreatorMoOid = "CreatorMoOid";

        #region Дочерние

        /// <summary>
        /// Child key: the FRBT_TUB_DISP_HIV_ADDITION class names this type in its FrbtTubDispHiv
        /// parent property, and the getter for this key returns the list as a ChildList.
        /// </summary>
        public const string cFrbtTubDispHivAdditions = "FrbtTubDispHivAdditions";

        #endregion

        #endregion


        #region Родители

        public const string pFrbtTubDisp = "FrbtTubDisp";
        public const string pHivStageId = "HivStageId";
        public const string pCreatorMoOidAsMdr308 = "CreatorMoOidAsMdr308";

        #endregion


        #region Type info

		public const string ObjectDescription = "Запись обследований на ВИЧ в сведениях о диспансерном наблюдении ФРБТ";
		public static readonly StepString siaFrbtTubDispHivID = new StepString("FrbtTubDispHivID");
		public static readonly StepString siaDirectionDate = new StepString("DirectionDate");
		public static readonly StepString siaLabNum = new StepString("LabNum");
		public static readonly StepString siaPositive = new StepString("Positive");
		public static readonly StepString siaResultDate = new StepString("ResultDate");
		public static readonly StepString siaCd4Count = new StepString("Cd4Count");
		public static readonly StepString siaLymphocyteCount = new StepString("LymphocyteCount");
		public static readonly StepString siaCreatorMoOid = new StepString("CreatorMoOid");
		public static readonly StepString sipFrbtTubDisp = new StepString("FrbtTubDisp");
		public static readonly StepString sipHivStageId = new StepString("HivStageId");
		public static readonly StepString sipCreatorMoOidAsMdr308 = new StepString("CreatorMoOidAsMdr308");
		/// <summary>
		/// The child key gets a sic-prefixed StepString next to the sia and sip ones; all of them
		/// repeat the text of their string constants.
		/// </summary>
		public static readonly StepString sicFrbtTubDispHivAdditions = new StepString("FrbtTubDispHivAdditions");
        public const string _Entity = "AKUZ.FRBT_TUB_DISP_HIV";

        #endregion


        #region Конструкторы

		public FRBT_TUB_DISP_HIV() : base("AKUZ.FRBT_TUB_DISP_HIV") { }
        protected FRBT_TUB_DISP_HIV(string DataName) : base(DataName) { }
        protected FRBT_TUB_DISP_HIV(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
        protected FRBT_TUB_DISP_HIV(SerializationInfo info, StreamingContext context): base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRBT_TUB_DISP_HIV(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new FRBT_TUB_DISP_HIV(this.DataName);
        }

		#endregion


		#region Открытые свойства

		public GuidField FrbtTubDispHivID
		{
			get
			{
				return (GuidField)Fields[aFrbtTubDispHivID];
			}
		}
		public DateTimeField DirectionDate
		{
			get
			{
				return (DateTimeField)Fields[aDirectionDate];
			}
		}
		public StringField LabNum
		{
			get
			{
				return (StringField)Fields[aLabNum];
			}
		}
		public BoolField Positive
		{
			get
			{
				return (BoolField)Fields[aPositive];
			}
		}
		public DateTimeField ResultDate
		{
			get
			{
				return (DateTimeField)Fields[aResultDate];
			}
		}
		public IntField Cd4Count
		{
			get
			{
				return (IntField)Fields[aCd4Count];
			}
		}
		public IntField LymphocyteCount
		{
			get
			{
				return (IntField)Fields[aLymphocyteCount];
			}
		}
		public StringField CreatorMoOid
		{
			get
			{
				return (StringField)Fields[aCreatorMoOid];
			}
		}

		#endregion


		#region Открытые св-ва - Составы

		/// <summary>
		/// Casts the field itself, not its Value, so callers get the list object and work with its
		/// items directly.
		/// </summary>
		public ChildList FrbtTubDispHivAdditions
		{
			get
			{
				return (ChildList)Fields[cFrbtTubDispHivAdditions];
			}
		}

		#endregion


		#region Открытые св-ва - родители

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
		/// <summary>
		/// Getter casts the stored value to EHR_RUS_HVS664; null comes back as null, and another
		/// type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_HVS664 HivStageId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVS664)Fields[pHivStageId].Value;
			}
			set
			{
				Fields[pHivStageId].Value = value;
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

		#endregion


		#region GetInstance

		/// <summary>
		/// Without an apartment, calls the inherited static GetInstance(string, bool) with _Entity;
		/// otherwise asks the apartment. The result is cast to this type either way.
		/// </summary>
		public new static FRBT_TUB_DISP_HIV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_HIV) FRBT_TUB_DISP_HIV.GetInstance(FRBT_TUB_DISP_HIV._Entity, isNew);
			}
			else
			{
				return (FRBT_TUB_DISP_HIV) apartment.GetInstance(FRBT_TUB_DISP_HIV._Entity, isNew);
			}
		}
		public new static FRBT_TUB_DISP_HIV GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_HIV) FRBT_TUB_DISP_HIV.GetInstance(FRBT_TUB_DISP_HIV._Entity, primaryKey);
			}
			else
			{
				return (FRBT_TUB_DISP_HIV) apartment.GetInstance(FRBT_TUB_DISP_HIV._Entity, primaryKey);
			}

		}

		#endregion


        /// <summary>
        /// Calls base.Initialize first and sets Positive only afterwards, so the false default is
        /// applied on top of the base setup and is not left to it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Positive.Value = false;
        }
    }
}
