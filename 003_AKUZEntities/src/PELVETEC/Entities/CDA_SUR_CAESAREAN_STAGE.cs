/*
 * Defines a persisted record type on AKUZDataObject whose properties map by name onto the
 * inherited Fields collection: an identifier, a text field, a boolean flag, two entity references
 * and a child list. It also overrides Initialize so that the flag starts out false. Instances come
 * from the static GetInstance overloads, which resolve the _Entity name globally or inside a given
 * Apartment and cast the result.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Entities;
using EHR.Entities;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SUR_CAESAREAN_STAGE: AKUZDataObject
	{
		 /// <summary>
		 /// Each StepString carries the same text as the const key beside it. The const keys are
		 /// what the properties below use to index Fields, and _Entity is what GetInstance
		 /// resolves.
		 /// </summary>
		 public static readonly StepString siaCdaSurCaesareanStageID = new StepString("CdaSurCaesareanStageID");		 public static readonly StepString siaOperationFeatures = new StepString("OperationFeatures");		 public static readonly StepString siaStageStatusSign = new StepString("StageStatusSign");		 public static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");		 public static readonly StepString sipEhrRus4cduprr2pt = new StepString("EhrRus4cduprr2pt");		 public static readonly StepString sicCdaSurOperationFeatures = new StepString("CdaSurOperationFeatures");		 public const string aCdaSurCaesareanStageID = "CdaSurCaesareanStageID";		 public const string aOperationFeatures = "OperationFeatures";		 public const string aStageStatusSign = "StageStatusSign";		 public const string pCdaSectionSur = "CdaSectionSur";		 public const string pEhrRus4cduprr2pt = "EhrRus4cduprr2pt";		 public const string cCdaSurOperationFeatures = "CdaSurOperationFeatures";		 public const string ObjectDescription = "Этапы кесарева сечения";		 public const string _Entity = "AKUZ.CDA_SUR_CAESAREAN_STAGE";

        public CDA_SUR_CAESAREAN_STAGE() : base("AKUZ.CDA_SUR_CAESAREAN_STAGE")
        {
        }

        protected CDA_SUR_CAESAREAN_STAGE(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_CAESAREAN_STAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CDA_SUR_CAESAREAN_STAGE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }


        /// <summary>
        /// Hands the base object model a new instance of this exact type bound to the given
        /// description, apartment and key. The overload below builds one from this object's
        /// DataName instead.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_CAESAREAN_STAGE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_CAESAREAN_STAGE(this.DataName);
        }


        public GuidField CdaSurCaesareanStageID
        {
            get
            {
                return (GuidField)this.Fields[CDA_SUR_CAESAREAN_STAGE.aCdaSurCaesareanStageID];
            }
        }
        public PriteTra.Common.Fields.StringField OperationFeatures
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[CDA_SUR_CAESAREAN_STAGE.aOperationFeatures];
            }
        }
        /// <summary>
        /// The flag is returned as a BoolField, so its state is read and set through Value.
        /// Initialize below gives it false before the base runs.
        /// </summary>
        public PriteTra.Common.Fields.BoolField StageStatusSign
        {
            get
            {
                return (PriteTra.Common.Fields.BoolField)this.Fields[CDA_SUR_CAESAREAN_STAGE.aStageStatusSign];
            }
        }
        public CDA_SECTION_SUR CdaSectionSur
        {
            get
            {
                return ((CDA_SECTION_SUR)this.Fields[CDA_SUR_CAESAREAN_STAGE.pCdaSectionSur].Value);
            }
            set
            {
                this.Fields[CDA_SUR_CAESAREAN_STAGE.pCdaSectionSur].Value = value;
            }
        }
        /// <summary>
        /// Setting this stores the entity in the field's Value. Reading casts it back, yields null
        /// when nothing is stored, and throws if the stored object is of another type.
        /// </summary>
        public EHR.Entities.EHR_RUS_4CDUPRR2PT EhrRus4cduprr2pt
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_4CDUPRR2PT)this.Fields[CDA_SUR_CAESAREAN_STAGE.pEhrRus4cduprr2pt].Value);
            }
            set
            {
                this.Fields[CDA_SUR_CAESAREAN_STAGE.pEhrRus4cduprr2pt].Value = value;
            }
        }
        public ChildList CdaSurOperationFeatures
        {
            get
            {
                return (ChildList)this.Fields[CDA_SUR_CAESAREAN_STAGE.cCdaSurOperationFeatures];
            }
        }

		public static new CDA_SUR_CAESAREAN_STAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_CAESAREAN_STAGE)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SUR_CAESAREAN_STAGE)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Looks up by primary key rather than by the isNew flag. When an Apartment is given it
		/// does the lookup instead of BaseObject, and the cast to this type throws on a mismatch.
		/// </summary>
		public static new CDA_SUR_CAESAREAN_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_CAESAREAN_STAGE)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SUR_CAESAREAN_STAGE)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		/// <summary>
		/// The flag is set before base.Initialize runs, so any base step that reads it sees false.
		/// If the base assigns the flag itself, that later assignment is the one that remains.
		/// </summary>
		protected override void Initialize()
		{
			this.StageStatusSign.Value = false;
			base.Initialize();
		}
	}
}
