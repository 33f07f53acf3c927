/*
 * Exposes one entity, registered under _Entity, as strongly typed accessors over the inherited
 * Fields collection. Five plain values are read through GuidField, DateTimeField and StringField
 * wrappers keyed by a-prefixed constants. Three p-prefixed constants name fields whose Value
 * carries related objects of types EHR_RUS_C42010, CDA_NOT_IDENTIFIED and PATIENT_ADDRESS.
 * Instances are fetched with the GetInstance overloads, either globally through BaseObject or
 * within a given Apartment, and are rebuilt as this class by the KernelGetObject overrides.
 * StepString copies of every field name must match the constants exactly.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_SECTION_DOCINFO_NOT_IDENTIFIED : AKUZDataObject
	{
		public const string aCdaSectionDocinfoNotIdentifiedID = "CdaSectionDocinfoNotIdentifiedID";
		public const string aDataPostupl = "DataPostupl";
		public const string aVremyaPostupl = "VremyaPostupl";
		public const string aHaraktImeSostoVozmozhnEgoPrich = "HaraktImeSostoVozmozhnEgoPrich";
		public const string aPredvarPrichinSmerti = "PredvarPrichinSmerti";
		public const string pStepenjTyazhestSostoPaci = "StepenjTyazhestSostoPaci";
		public const string pCdaNotIdentified = "CdaNotIdentified";
		public const string pPatientAddress = "PatientAddress";
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Passes the same text as _Entity to the base. A mismatch would make objects built here
		/// carry a different entity name from the one that GetInstance asks for.
		/// </summary>
		public CDA_SECTION_DOCINFO_NOT_IDENTIFIED() : base ("AKUZ.CDA_SECTION_DOCINFO_NOT_IDENTIFIED")
		{
		}
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_NOT_IDENTIFIED";
		protected CDA_SECTION_DOCINFO_NOT_IDENTIFIED(string DataName) : base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_NOT_IDENTIFIED(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Forwards serialization data to the base without reading any field itself, so all
		/// restored state comes from AKUZDataObject.
		/// </summary>
		protected CDA_SECTION_DOCINFO_NOT_IDENTIFIED(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#region KernelGetObject Interface for BaseObject API
		/// <summary>
		/// Creates this derived type with the description, apartment and key unchanged, so objects
		/// made through the BaseObject API are CDA_SECTION_DOCINFO_NOT_IDENTIFIED.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_NOT_IDENTIFIED(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// The new object receives only this object's DataName.
			return new CDA_SECTION_DOCINFO_NOT_IDENTIFIED(this.DataName);
		}
		#endregion
		#region members fields
		public GuidField CdaSectionDocinfoNotIdentifiedID
		{
			get
			{
				// Unlike the other entity classes shown, the id accessor comes first here, but
				// lookup is by name, so the order of the accessors has no effect.
				return (GuidField)this.Fields[aCdaSectionDocinfoNotIdentifiedID];
			}
		}
		/// <summary>
		/// DataPostupl and VremyaPostupl are two separate DateTimeField entries, and this class
		/// does not keep them in agreement with each other.
		/// </summary>
		public DateTimeField DataPostupl
		{
			get
			{
				return (DateTimeField)this.Fields[aDataPostupl];
			}
		}
		public DateTimeField VremyaPostupl
		{
			get
			{
				return (DateTimeField)this.Fields[aVremyaPostupl];
			}
		}
		public StringField HaraktImeSostoVozmozhnEgoPrich
		{
			get
			{
				// A direct cast is used, so a field of any type other than StringField under this
				// name throws InvalidCastException.
				return (StringField)this.Fields[aHaraktImeSostoVozmozhnEgoPrich];
			}
		}
		public StringField PredvarPrichinSmerti
		{
			get
			{
				return (StringField)this.Fields[aPredvarPrichinSmerti];
			}
		}
		#endregion
		#region member properties
		public EHR_RUS_C42010 StepenjTyazhestSostoPaci
		{
			get
			{
				// The related object is read from the field's Value and cast, and the setter below
				// stores into the same Value.
				return (EHR_RUS_C42010)this.Fields[pStepenjTyazhestSostoPaci].Value;
			}
			set
			{
				this.Fields[pStepenjTyazhestSostoPaci].Value = value;
			}
		}
		public CDA_NOT_IDENTIFIED CdaNotIdentified
		{
			get
			{
				return (CDA_NOT_IDENTIFIED)this.Fields[pCdaNotIdentified].Value;
			}
			set
			{
				this.Fields[pCdaNotIdentified].Value = value;
			}
		}
		/// <summary>
		/// PatientAddress follows the same pattern, holding a PATIENT_ADDRESS object in the Value
		/// of the field named by pPatientAddress.
		/// </summary>
		public PATIENT_ADDRESS PatientAddress
		{
			get
			{
				return (PATIENT_ADDRESS)this.Fields[pPatientAddress].Value;
			}
			set
			{
				this.Fields[pPatientAddress].Value = value;
			}
		}
		#endregion
		#region StepObjects

		/// <summary>
		/// Each StepString repeats one of the name constants above, so a renamed field needs both
		/// the constant and this string changed.
		/// </summary>
		public static readonly StepString siaCdaSectionDocinfoNotIdentifiedID = new StepString("CdaSectionDocinfoNotIdentifiedID");
		public static readonly StepString siaDataPostupl = new StepString("DataPostupl");
		public static readonly StepString siaVremyaPostupl = new StepString("VremyaPostupl");
		public static readonly StepString siaHaraktImeSostoVozmozhnEgoPrich = new StepString("HaraktImeSostoVozmozhnEgoPrich");
		public static readonly StepString siaPredvarPrichinSmerti = new StepString("PredvarPrichinSmerti");
		public static readonly StepString sipStepenjTyazhestSostoPaci = new StepString("StepenjTyazhestSostoPaci");
		public static readonly StepString sipCdaNotIdentified = new StepString("CdaNotIdentified");
		public static readonly StepString sipPatientAddress = new StepString("PatientAddress");

		#endregion

		#region code for static GetInstance & ReadInstance from Apartment
		public static CDA_SECTION_DOCINFO_NOT_IDENTIFIED GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With a null apartment the static BaseObject.GetInstance serves the request, and
			// otherwise the apartment does. GetInstance() called with no arguments binds here with
			// isNew = true, since the key overload has a required parameter.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_NOT_IDENTIFIED)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DOCINFO_NOT_IDENTIFIED)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is boxed to object if it is a value type. The result is cast to this class and
		/// throws if the lookup returns another type.
		/// </summary>
		public static CDA_SECTION_DOCINFO_NOT_IDENTIFIED GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_NOT_IDENTIFIED)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DOCINFO_NOT_IDENTIFIED)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
