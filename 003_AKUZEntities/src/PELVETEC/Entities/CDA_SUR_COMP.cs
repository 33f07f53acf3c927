/*
 * Defines a persisted record type on AKUZDataObject with an identifier, a date field and three
 * references to other entities. Each property reads the inherited Fields collection under a const
 * key. There are no child lists and no validation or initialization overrides, so any behaviour
 * beyond field access comes from the base class. Instances come from the static GetInstance
 * overloads keyed by _Entity.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SUR_COMP: AKUZDataObject
	{
		 /// <summary>
		 /// Each StepString repeats the text of one const key. Keys starting with "a" back value
		 /// fields that are returned as field objects, and keys starting with "p" back references
		 /// read and written through Value.
		 /// </summary>
		 public static readonly StepString siaCdaSurCompID = new StepString("CdaSurCompID");		 public static readonly StepString siaDiagnosisDate = new StepString("DiagnosisDate");		 public static readonly StepString sipCdaSectionDgnSur = new StepString("CdaSectionDgnSur");		 public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");		 public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");		 public const string aCdaSurCompID = "CdaSurCompID";		 public const string aDiagnosisDate = "DiagnosisDate";		 public const string pCdaSectionDgnSur = "CdaSectionDgnSur";		 public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";		 public const string pEhrRusMkb308 = "EhrRusMkb308";		 public const string ObjectDescription = "Осложнение хирургического диагноза";		 public const string _Entity = "AKUZ.CDA_SUR_COMP";

        public CDA_SUR_COMP() : base("AKUZ.CDA_SUR_COMP")
        {
        }

        protected CDA_SUR_COMP(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_COMP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CDA_SUR_COMP(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }


        /// <summary>
        /// Lets the base model create new instances of this exact type, one from a description,
        /// apartment and key, the other from this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_COMP(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_COMP(this.DataName);
        }


        public GuidField CdaSurCompID
        {
            get
            {
                return (GuidField)this.Fields[CDA_SUR_COMP.aCdaSurCompID];
            }
        }
        /// <summary>
        /// Returned as the DateTimeField itself, so code that needs the date reads it through the
        /// field's Value.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DiagnosisDate
        {
            get
            {
                return (PriteTra.Common.Fields.DateTimeField)this.Fields[CDA_SUR_COMP.aDiagnosisDate];
            }
        }
        /// <summary>
        /// References read and write the field's Value. The getter's cast yields null for an empty
        /// reference and throws when the stored object has another type.
        /// </summary>
        public CDA_SECTION_DGN_SUR CdaSectionDgnSur
        {
            get
            {
                return ((CDA_SECTION_DGN_SUR)this.Fields[CDA_SUR_COMP.pCdaSectionDgnSur].Value);
            }
            set
            {
                this.Fields[CDA_SUR_COMP.pCdaSectionDgnSur].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_MK291QG5LN)this.Fields[CDA_SUR_COMP.pEhrRusMk291qg5ln].Value);
            }
            set
            {
                this.Fields[CDA_SUR_COMP.pEhrRusMk291qg5ln].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_MKB308)this.Fields[CDA_SUR_COMP.pEhrRusMkb308].Value);
            }
            set
            {
                this.Fields[CDA_SUR_COMP.pEhrRusMkb308].Value = value;
            }
        }

		/// <summary>
		/// Passes isNew and the _Entity name either to BaseObject.GetInstance or, when an Apartment
		/// is given, to that Apartment, then casts the result to this type.
		/// </summary>
		public static new CDA_SUR_COMP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_COMP)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SUR_COMP)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// The key overload picks the resolver the same way. A result of another type makes the
		/// cast throw rather than return null.
		/// </summary>
		public static new CDA_SUR_COMP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_COMP)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SUR_COMP)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}
}
