/*
 * Defines a persisted record type on AKUZDataObject holding only an identifier and two entity
 * references, each reached through the inherited Fields collection by a const key. The static
 * GetInstance overloads resolve the _Entity name, globally or within a given Apartment, and cast
 * the result. The KernelGetObject overrides let the base model create new instances of this same
 * type.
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
	public class CDA_SUR_DEVICES: AKUZDataObject
	{
		 /// <summary>
		 /// The StepString and const members pair up by text. In this class only the const keys are
		 /// used, to index Fields.
		 /// </summary>
		 public static readonly StepString siaCdaSurDevicesID = new StepString("CdaSurDevicesID");		 public static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");		 public static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");		 public const string aCdaSurDevicesID = "CdaSurDevicesID";		 public const string pCdaSectionSur = "CdaSectionSur";		 public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";		 public const string ObjectDescription = "Использованное устройство или имплант";		 public const string _Entity = "AKUZ.CDA_SUR_DEVICES";

        public CDA_SUR_DEVICES() : base("AKUZ.CDA_SUR_DEVICES")
        {
        }

        protected CDA_SUR_DEVICES(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_DEVICES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CDA_SUR_DEVICES(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_DEVICES(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_DEVICES(this.DataName);
        }


        /// <summary>
        /// Returns the GuidField itself, so the identifier is read through its Value rather than as
        /// a plain Guid.
        /// </summary>
        public GuidField CdaSurDevicesID
        {
            get
            {
                return (GuidField)this.Fields[CDA_SUR_DEVICES.aCdaSurDevicesID];
            }
        }
        /// <summary>
        /// The getter casts the stored Value, giving null for an empty reference and throwing for
        /// an object of another type. The setter stores whatever entity is assigned.
        /// </summary>
        public CDA_SECTION_SUR CdaSectionSur
        {
            get
            {
                return ((CDA_SECTION_SUR)this.Fields[CDA_SUR_DEVICES.pCdaSectionSur].Value);
            }
            set
            {
                this.Fields[CDA_SUR_DEVICES.pCdaSectionSur].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
        {
            get
            {
                return ((EHR.Entities.EHR_RUS_9PDRCQ63TV)this.Fields[CDA_SUR_DEVICES.pEhrRus9pdrcq63tv].Value);
            }
            set
            {
                this.Fields[CDA_SUR_DEVICES.pEhrRus9pdrcq63tv].Value = value;
            }
        }

		public static new CDA_SUR_DEVICES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_DEVICES)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SUR_DEVICES)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Looks up by primary key through the given Apartment when one is passed, otherwise
		/// through BaseObject. A result of another type makes the cast throw.
		/// </summary>
		public static new CDA_SUR_DEVICES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SUR_DEVICES)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SUR_DEVICES)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}
}
