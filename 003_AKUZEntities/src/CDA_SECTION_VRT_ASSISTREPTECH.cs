/*
 * Defines the data object for AKUZ.CDA_SECTION_VRT_ASSISTREPTECH. It extends
 * CDA_SECTION_ASSISTREPTECH_DOCVISIT with an initial visit date, a CDA_PROTOCOL_VRT link and two
 * child lists, all read through the inherited Fields collection by the string constants.
 * GetInstance creates or fetches instances by entity name, and Initialize sets two inherited flags
 * to false after the base initialization. No required-attribute or validation override is added,
 * so both come from the base class as they stand.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_VRT_ASSISTREPTECH : CDA_SECTION_ASSISTREPTECH_DOCVISIT
	{
		#region Constansts

		public const string aInitialVisitDate = "InitialVisitDate";
		public const string pCdaProtocolVrt = "CdaProtocolVrt";
		public const string cCdaVrtProtocolVariants = "CdaVrtProtocolVariants";
		public const string cCdaVrtStages = "CdaVrtStages";
		public const string ObjectDescription = "Данные о протоколе ВРТ";
		public const string _Entity = "AKUZ.CDA_SECTION_VRT_ASSISTREPTECH";

		#endregion

		/// <summary>
		/// Passes _Entity as the data name, so the base class is set up under this entity's name
		/// instead of its own.
		/// </summary>
		public CDA_SECTION_VRT_ASSISTREPTECH() : base(_Entity) { }

		protected CDA_SECTION_VRT_ASSISTREPTECH(string DataName) : base(DataName) { }

		protected CDA_SECTION_VRT_ASSISTREPTECH(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		protected CDA_SECTION_VRT_ASSISTREPTECH(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Builds an object of this exact type, so virtual callers of KernelGetObject get the
		/// derived section, not the base one.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VRT_ASSISTREPTECH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VRT_ASSISTREPTECH(DataName);
		}

		#region Поля объекта

		public DateTimeField InitialVisitDate
		{
			get { return (DateTimeField)Fields[aInitialVisitDate]; }
		}

		public CDA_PROTOCOL_VRT CdaProtocolVrt
		{
			// A null link comes back as null, and a stored value of another type throws
			// InvalidCastException.
			get { return (CDA_PROTOCOL_VRT)Fields[pCdaProtocolVrt].Value; }
			set { Fields[pCdaProtocolVrt].Value = value; }
		}

		public ChildList CdaVrtProtocolVariants
		{
			get { return (ChildList)Fields[cCdaVrtProtocolVariants]; }
		}

		// информация об этапах ВРТ
		public ChildList CdaVrtStages
		{
			get { return (ChildList)Fields[cCdaVrtStages]; }
		}
		#endregion

#region Свойства объекта

// Возвращает экземпляр объекта CDA_SECTION_VRT_ASSISTREPTECH
public new static CDA_SECTION_VRT_ASSISTREPTECH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
{
    // The argument picks the overload. true, false or no argument selects this one, while a Guid
    // or any other non-bool key selects the primaryKey overload below.
    return apartment == null
        ? (CDA_SECTION_VRT_ASSISTREPTECH)GetInstance(_Entity, isNew)
        : (CDA_SECTION_VRT_ASSISTREPTECH)apartment.GetInstance(_Entity, isNew);
}
// Возвращает экземпляр объекта CDA_SECTION_VRT_ASSISTREPTECH
public new static CDA_SECTION_VRT_ASSISTREPTECH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
{
    return apartment == null
        ? (CDA_SECTION_VRT_ASSISTREPTECH)GetInstance(_Entity, primaryKey)
        : (CDA_SECTION_VRT_ASSISTREPTECH)apartment.GetInstance(_Entity, primaryKey);
}

#endregion
		/// <summary>
		/// Path steps with the same texts as the four constants above, for code that builds paths
		/// on this entity.
		/// </summary>
		public static readonly StepString siaInitialVisitDate = new StepString("InitialVisitDate");
		public static readonly StepString sipCdaProtocolVrt = new StepString("CdaProtocolVrt");
		public static readonly StepString sicCdaVrtProtocolVariants = new StepString("CdaVrtProtocolVariants");
		public static readonly StepString sicCdaVrtStages = new StepString("CdaVrtStages");

		protected override void Initialize()
		{
			// The base initialization runs first, so the two assignments below override whatever
			// value the base gave these inherited flags.
			base.Initialize();

			IsComplicationsExists.Value = false;
			IsContraindicationsForVrt.Value = false;
		}
	}
}
