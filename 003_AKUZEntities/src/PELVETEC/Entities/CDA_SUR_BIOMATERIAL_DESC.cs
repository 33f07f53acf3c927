/*
 * Defines a persisted record type on AKUZDataObject whose typed properties read and write entries
 * of the inherited Fields collection by name. It holds two value fields, two references to other
 * entities and one child list. Both required-attribute lookup and validation reach into that child
 * list through its path step. Instances come from the static GetInstance overloads, keyed by
 * _Entity, either globally or within an Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SUR_BIOMATERIAL_DESC: AKUZDataObject
	{
		 /// <summary>
		 /// Each name is declared twice with the same text: as a StepString, the form the
		 /// path-based calls below take, and as a const string, the key the properties use on
		 /// Fields. _Entity is the name every GetInstance lookup resolves.
		 /// </summary>
		 public static readonly StepString siaCdaSurBiomaterialDescID = new StepString("CdaSurBiomaterialDescID");		 public static readonly StepString siaMaterialDescription = new StepString("MaterialDescription");		 public static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");		 public static readonly StepString sipEhrRusE9QTA1H4LJ = new StepString("EhrRusE9QTA1H4LJ");		 public static readonly StepString sicCdaSurAnatomicLocs = new StepString("CdaSurAnatomicLocs");		 public const string aCdaSurBiomaterialDescID = "CdaSurBiomaterialDescID";		 public const string aMaterialDescription = "MaterialDescription";		 public const string pCdaSectionSur = "CdaSectionSur";		 public const string pEhrRusE9QTA1H4LJ = "EhrRusE9QTA1H4LJ";		 public const string cCdaSurAnatomicLocs = "CdaSurAnatomicLocs";		 public const string ObjectDescription = "Описание операционного биоматериала, взятого на патоморфологическое исследование";		 public const string _Entity = "AKUZ.CDA_SUR_BIOMATERIAL_DESC";

        public CDA_SUR_BIOMATERIAL_DESC() : base("AKUZ.CDA_SUR_BIOMATERIAL_DESC")
        {
        }

        protected CDA_SUR_BIOMATERIAL_DESC(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_BIOMATERIAL_DESC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CDA_SUR_BIOMATERIAL_DESC(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_BIOMATERIAL_DESC(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_BIOMATERIAL_DESC(this.DataName);
        }


        public GuidField CdaSurBiomaterialDescID
        {
            get
            {
                // Returns the field object itself rather than its value, so callers read and
                // assign through the field. The cast throws if the entry under this key is a
                // different field type.
                return (GuidField)this.Fields[CDA_SUR_BIOMATERIAL_DESC.aCdaSurBiomaterialDescID];
            }
        }
        public PriteTra.Common.Fields.StringField MaterialDescription
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[CDA_SUR_BIOMATERIAL_DESC.aMaterialDescription];
            }
        }
        /// <summary>
        /// Reference properties go through the field's Value. The getter casts whatever entity is
        /// stored there, and a null value comes back as null. The setter stores the given entity,
        /// null included, with no type check in this class.
        /// </summary>
        public CDA_SECTION_SUR CdaSectionSur
        {
            get
            {
                return ((CDA_SECTION_SUR)this.Fields[CDA_SUR_BIOMATERIAL_DESC.pCdaSectionSur].Value);
            }
            set
            {
                this.Fields[CDA_SUR_BIOMATERIAL_DESC.pCdaSectionSur].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_E9QTA1H4LJ EhrRusE9QTA1H4LJ
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_E9QTA1H4LJ)this.Fields[CDA_SUR_BIOMATERIAL_DESC.pEhrRusE9QTA1H4LJ].Value);
            }
            set
            {
                this.Fields[CDA_SUR_BIOMATERIAL_DESC.pEhrRusE9QTA1H4LJ].Value = value;
            }
        }
        /// <summary>
        /// The child list is exposed as the field itself, and its Count decides below whether child
        /// validation runs at all.
        /// </summary>
        public ChildList CdaSurAnatomicLocs
        {
            get
            {
                return (ChildList)this.Fields[CDA_SUR_BIOMATERIAL_DESC.cCdaSurAnatomicLocs];
            }
        }

		/// <summary>
		/// With no Apartment the lookup goes through the static BaseObject.GetInstance; otherwise
		/// the given Apartment resolves the same _Entity name. Either way the result is cast to
		/// this type.
		/// </summary>
		public static new CDA_SUR_BIOMATERIAL_DESC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_BIOMATERIAL_DESC)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SUR_BIOMATERIAL_DESC)apartment.GetInstance(_Entity, isNew);
			}
		}

		public static new CDA_SUR_BIOMATERIAL_DESC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_BIOMATERIAL_DESC)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SUR_BIOMATERIAL_DESC)apartment.GetInstance(_Entity, primaryKey);
			}
		}

        /// <summary>
        /// Only during validation are the required attributes of PELVETEC.CDA_SUR_ANATOMIC_LOC added
        /// under the CdaSurAnatomicLocs path. Other contexts get only the base set.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

            if ((context is PriteTra.ValidationContext))
            {
                // The base result is changed in place. The collection under the CdaSurAnatomicLocs
                // step receives the attribute set looked up by the entity name string with the
                // same context. Child rules are therefore nested under the child path instead of
                // being mixed into this object's own attributes.
                paths.GetCollection(CDA_SUR_BIOMATERIAL_DESC.sicCdaSurAnatomicLocs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes((string)"AKUZ.CDA_SUR_ANATOMIC_LOC", context));
            }

            return paths;
        }
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

            // An empty child list skips the call entirely. With Count 0 the method returns exactly
            // what the base produced; with 2 items, the child check is handed that same errors
            // collection before it is returned.
            if ((this.CdaSurAnatomicLocs.Count > 0))
            {
                this.Validate(context, CDA_SUR_BIOMATERIAL_DESC.sicCdaSurAnatomicLocs, errors);
            }

            return errors;
        }
	}
}
