/*
 * Defines the data object for AKUZ.CDA_SECTION_VRT_LANAM, which links one CDA_PROTOCOL_VRT and one
 * CDA_VRT_LANAM object through entries of the inherited Fields collection. GetInstance creates or
 * fetches instances by entity name, with or without an Apartment. Unlike the list-based sections,
 * it holds a single linked object. So in a validation context GetRequiredAttributes adds a plain
 * path for that link, and InternalValidate reports an error when the link is null.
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
	public class CDA_SECTION_VRT_LANAM : AKUZDataObject
	{
		#region Constansts

		public const string aCdaSectionVrtLanamID = "CdaSectionVrtLanamID";
		public const string pCdaProtocolVrt = "CdaProtocolVrt";
		/// <summary>
		/// Key of a single linked object rather than a child list, which is why its property goes
		/// through Value instead of returning the field itself.
		/// </summary>
		public const string lCdaVrtLanam = "CdaVrtLanam";
		public const string ObjectDescription = "ВРТ. Анамнез жизни";
		public const string _Entity = "AKUZ.CDA_SECTION_VRT_LANAM";

		#endregion

		/// <summary>
		/// Passes _Entity as the data name for objects created directly with new.
		/// </summary>
		public CDA_SECTION_VRT_LANAM() : base(_Entity) { }

		protected CDA_SECTION_VRT_LANAM(string DataName) : base(DataName) { }

		protected CDA_SECTION_VRT_LANAM(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		protected CDA_SECTION_VRT_LANAM(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Returns a new object of this class, so virtual callers of KernelGetObject get
		/// CDA_SECTION_VRT_LANAM instances.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VRT_LANAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VRT_LANAM(DataName);
		}

		#region Поля объекта
		public GuidField CdaSectionVrtLanamID
		{
			get { return (GuidField)Fields[aCdaSectionVrtLanamID]; }
		}

		public CDA_PROTOCOL_VRT CdaProtocolVrt
		{
			get { return (CDA_PROTOCOL_VRT)Fields[pCdaProtocolVrt].Value; }
			set { Fields[pCdaProtocolVrt].Value = value; }
		}

		// информация об анамнезе жизни к ВРТ
		public CDA_VRT_LANAM CdaVrtLanam
		{
			// Assigning null clears the link, and InternalValidate then reports the anamnesis
			// section as missing. A stored value of another type throws InvalidCastException on
			// read.
			get { return (CDA_VRT_LANAM)Fields[lCdaVrtLanam].Value; }
			set { Fields[lCdaVrtLanam].Value = value; }
		}
		#endregion

#region Свойства объекта
// Возвращает экземпляр объекта CDA_SECTION_VRT_LANAM
public new static CDA_SECTION_VRT_LANAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
{
    // With no apartment the inherited static GetInstance for _Entity is used, otherwise the
    // apartment's own. Passing a non-bool key selects the primaryKey overload instead.
    return apartment == null
        ? (CDA_SECTION_VRT_LANAM)GetInstance(_Entity, isNew)
        : (CDA_SECTION_VRT_LANAM)apartment.GetInstance(_Entity, isNew);
}
// Возвращает экземпляр объекта CDA_SECTION_VRT_LANAM
public new static CDA_SECTION_VRT_LANAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
{
    return apartment == null
        ? (CDA_SECTION_VRT_LANAM)GetInstance(_Entity, primaryKey)
        : (CDA_SECTION_VRT_LANAM)apartment.GetInstance(_Entity, primaryKey);
}
#endregion

		/// <summary>
		/// Path steps with the same texts as the three constants. silCdaVrtLanam is used both as
		/// the required path and as the error key.
		/// </summary>
		public static readonly StepString siaCdaSectionVrtLanamID = new StepString("CdaSectionVrtLanamID");
		public static readonly StepString sipCdaProtocolVrt = new StepString("CdaProtocolVrt");
		public static readonly StepString silCdaVrtLanam = new StepString("CdaVrtLanam");

		/// <summary>
		/// Устанавливает набор необходимых атрибутов для последующих операций с данным объектом
		/// </summary>
		/// <param name="context">Контекст, для которого определяется набор атрибутов</param>
		/// <returns>Набор атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection oPaths = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Adds only the link step itself, with no nested attributes of CDA_VRT_LANAM, and
				// that link is what the null check below reads.
				oPaths.Add(new Path(silCdaVrtLanam));
			}
			return oPaths;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first. A null anamnesis link adds one message keyed by this object
			// and silCdaVrtLanam. A present link adds nothing here and is not validated further by
			// this class.
			ValidateErrorsCollection oCollection = base.InternalValidate(context);

			if (CdaVrtLanam == null)
				oCollection[this, silCdaVrtLanam] = "Необходимо заполнить секцию \"Анамнез\"";

			return oCollection;
		}
	}
}
