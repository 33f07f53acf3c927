/*
 * Defines a persisted entity whose data lives in a name-keyed Fields store. Each constant string
 * names a slot, its StepString twin carries the same name as a path, and each property reads or
 * writes that slot with a cast. Five properties hold single referenced objects, one exposes the
 * key as a GuidField and one exposes a child list. Instances come from the static GetInstance pair
 * or the KernelGetObject factories. Validation has two parts: GetRequiredAttributes declares the
 * nested required paths, and InternalValidate requires at least one child diagnosis and validates
 * each child.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_ONKO_CODE_DGN_BASE : AKUZDataObject
	{
		// Поля
		public const string aCdaOnkoCodeDgnBaseID = "CdaOnkoCodeDgnBaseID";
		public const string pCdaOnkoSectionDgn = "CdaOnkoSectionDgn";
        public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
        public const string pCdaOnkoSectionPlansur = "CdaOnkoSectionPlansur";
        public const string pCdaOnkoSectionState = "CdaOnkoSectionState";
        public const string pCdaOnkoSectionCancerInfo = "CdaOnkoSectionCancerInfo";
        public const string cCdaOnkoDgns = "CdaOnkoDgns";

		public const string ObjectDescription = "Кодирование диагноза базовое";
		public const string _Entity = "AKUZ.CDA_ONKO_CODE_DGN_BASE";

        public static readonly StepString siaCdaOnkoCodeDgnBaseID = new StepString(aCdaOnkoCodeDgnBaseID);
		public static readonly StepString sipCdaOnkoSectionDgn = new StepString(pCdaOnkoSectionDgn);
		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(pEhrRusApke6ar2v5);
		public static readonly StepString sipCdaOnkoSectionPlansur = new StepString(pCdaOnkoSectionPlansur);
		public static readonly StepString sipCdaOnkoSectionState = new StepString(pCdaOnkoSectionState);
		public static readonly StepString sipCdaOnkoSectionCancerInfo = new StepString(pCdaOnkoSectionCancerInfo);
		public static readonly StepString sicCdaOnkoDgns = new StepString(cCdaOnkoDgns);

		public CDA_ONKO_CODE_DGN_BASE() : base(_Entity) {}
		/// <summary>
		/// Lets a subclass pass its own entity name to the base. CDA_ONKO_CODE_DGN_FINAL uses this,
		/// so its instances carry the FINAL entity name rather than this class's.
		/// </summary>
		protected CDA_ONKO_CODE_DGN_BASE(string DataName) : base(DataName) {}
        protected CDA_ONKO_CODE_DGN_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_CODE_DGN_BASE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Both KernelGetObject overrides build an instance of exactly this class through the
        /// matching protected constructor. A subclass must override them again to get its own type
        /// back.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
			return new CDA_ONKO_CODE_DGN_BASE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_CODE_DGN_BASE(DataName);
        }

		#region Поле CdaOnkoCodeDgnBaseID
		/// <summary>
		/// Returns the field wrapper itself, not its value, so callers read or set the key through
		/// the GuidField.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaOnkoCodeDgnBaseID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaOnkoCodeDgnBaseID]; } }
		#endregion Поле CdaOnkoCodeDgnBaseID

		#region Поле CdaOnkoSectionDgn
		public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
        {
            get 
            { 
				// If the slot holds an object of another type, the cast throws
				// InvalidCastException. A null slot value comes back as null.
				return (CDA_ONKO_SECTION_DGN)Fields[pCdaOnkoSectionDgn].Value;
			}
            set { Fields[pCdaOnkoSectionDgn].Value = value; }
        }
		#endregion Поле CdaOnkoSectionDgn

		#region Поле EhrRusApke6ar2v5
		public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
        {
            get 
            { 
				return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value;
			}
            set { Fields[pEhrRusApke6ar2v5].Value = value; }
        }
		#endregion Поле EhrRusApke6ar2v5

		#region Поле CdaOnkoSectionPlansur
		public CDA_ONKO_SECTION_PLANSUR CdaOnkoSectionPlansur
        {
            get 
            { 
				return (CDA_ONKO_SECTION_PLANSUR)Fields[pCdaOnkoSectionPlansur].Value;
			}
            set { Fields[pCdaOnkoSectionPlansur].Value = value; }
        }
		#endregion Поле CdaOnkoSectionPlansur

		#region Поле CdaOnkoSectionState
		public CDA_ONKO_SECTION_STATE CdaOnkoSectionState
        {
            get 
            { 
				return (CDA_ONKO_SECTION_STATE)Fields[pCdaOnkoSectionState].Value;
			}
            set { Fields[pCdaOnkoSectionState].Value = value; }
        }
		#endregion Поле CdaOnkoSectionState

		#region Поле CdaOnkoSectionCancerInfo
		public CDA_ONKO_SECTION_CANCER_INFO CdaOnkoSectionCancerInfo
        {
            get 
            { 
				return (CDA_ONKO_SECTION_CANCER_INFO)Fields[pCdaOnkoSectionCancerInfo].Value;
			}
            set { Fields[pCdaOnkoSectionCancerInfo].Value = value; }
        }
		#endregion Поле CdaOnkoSectionCancerInfo

		#region Поле CdaOnkoDgns
		/// <summary>
		/// This is a collection field, not a value: items are added to the returned ChildList, and
		/// InternalValidate treats every item as CDA_ONKO_DGN.
		/// </summary>
		public ChildList CdaOnkoDgns { get {return (ChildList)Fields[cCdaOnkoDgns]; } }
		#endregion Поле CdaOnkoDgns

		public static new CDA_ONKO_CODE_DGN_BASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject.GetInstance supplies the object; otherwise
			// the given apartment does. isNew is passed on unchanged to whichever source is used.
			return apartment == null ? (CDA_ONKO_CODE_DGN_BASE)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_CODE_DGN_BASE)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_ONKO_CODE_DGN_BASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_CODE_DGN_BASE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_CODE_DGN_BASE)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// Nested requirements are added only for validation contexts; other contexts get the
			// base result untouched. The required paths of AKUZ.CDA_ONKO_DGN are placed under the
			// CdaOnkoDgns collection path, so they are reported relative to the child list.
			if(context is ValidationContext)
			{
				result.GetCollection(sicCdaOnkoDgns).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_DGN", context));
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// An empty list yields a single required-field error on the list path and no child
			// checks. Otherwise each child's own Validate result is merged in, so errors from
			// every child end up in one collection.
			if(CdaOnkoDgns.Count == 0)
			{
                result[this, sicCdaOnkoDgns] = "Обязательное поле";
			}
			else
			{
				foreach(CDA_ONKO_DGN child in CdaOnkoDgns)
				{
					result.Join(child.Validate(context));
				}
			}
			return result;
		}
	}
}
