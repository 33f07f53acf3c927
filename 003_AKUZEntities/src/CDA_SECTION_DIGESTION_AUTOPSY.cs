/*
 * Represents the digestion section of an autopsy record as a persistent object whose field values
 * sit in the inherited Fields store, looked up by string key. The CdaAutopsy property reads and
 * writes its parent reference through that store. The static GetInstance overloads create or load
 * an instance, either through a given Apartment or through the base static lookup. For
 * ValidationContext only, validation adds the inherited CdaSvedenVitAutopsy collection to the
 * required paths and requires at least 23 entries in it.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Раздел Эпикриза для секции "Система пищеварения" на аутопсии
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DIGESTION_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
	{

//begin UserStatements

//end UserStatements

		public const string pCdaAutopsy = @"CdaAutopsy";

	  	/// <summary>
	  	/// Display caption for the entity; the sibling digestive-system class uses the same text,
	  	/// so the caption alone cannot tell the two apart.
	  	/// </summary>
	  	public const string ObjectDescription = @"Система пищеварения";

		/// <summary>
		/// Entity key passed to every GetInstance lookup; it must stay identical to the name given
		/// to the base in the public constructor, or lookups would return a different entity type
		/// and the casts would fail.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DIGESTION_AUTOPSY";
		public CDA_SECTION_DIGESTION_AUTOPSY():
			base("AKUZ.CDA_SECTION_DIGESTION_AUTOPSY")
		{
		}

		protected CDA_SECTION_DIGESTION_AUTOPSY(string DataName):
			base(DataName)
		{
		}

		protected CDA_SECTION_DIGESTION_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DIGESTION_AUTOPSY(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Factory hook the base class calls to build a loaded object of this concrete type from
		/// its description, apartment and key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DIGESTION_AUTOPSY(od, apartment, pkValue);
		}

		/// <summary>
		/// Factory hook the base class calls to build an empty object of this type that keeps the
		/// current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DIGESTION_AUTOPSY(DataName);
		}

//#region Accessor

		public CDA_AUTOPSY CdaAutopsy
		{
			get
			{
				// The stored value is cast to the expected type; a value of any other BaseObject
				// type throws InvalidCastException, and a null value casts to null.
				return (CDA_AUTOPSY)Fields[pCdaAutopsy].Value;
			}

			set
			{
				Fields[pCdaAutopsy].Value = (BaseObject)value;
			}
		}
		/// <summary>
		/// Path step with the same text as pCdaAutopsy, for use in required-attribute and
		/// validation paths.
		/// </summary>
		public static readonly StepString sipCdaAutopsy = new StepString("CdaAutopsy");
//#endregion Accessor

		public static CDA_SECTION_DIGESTION_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the base static lookup is used; otherwise the apartment resolves
			// the entity, so the object belongs to that apartment.
			if (apartment == null)
				return (CDA_SECTION_DIGESTION_AUTOPSY) GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DIGESTION_AUTOPSY) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same apartment routing as above, but the existing object is loaded by its primary key
		/// instead of being created.
		/// </summary>
		public static CDA_SECTION_DIGESTION_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DIGESTION_AUTOPSY) GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DIGESTION_AUTOPSY) apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The inherited required paths are collected first, and this class only adds to them.
			PathsCollection patchs = base.GetRequiredAttributes(context);

//begin user code GetRequiredAttributes
			if (context is ValidationContext) {
				// The inherited collection becomes required only during validation; other
				// RequiredAttributeContext kinds get the base list unchanged.
				patchs.Add(CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy);
			}
//end user code GetRequiredAttributes
			return patchs;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);

//begin user code InternalValidate
			if (CdaSvedenVitAutopsy.Count < 23) {
				// The check counts entries only and does not validate them: 22 entries produce
				// this error, and 23 or more produce none from here.
				validateErrors[this, sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 23 витальных параметров";
			}
//end user code InternalValidate
			return validateErrors;
		}
//#region Utils

//#endregion Utils

	}
}
