/*
 * Holds one staging record for a malignant neoplasm: a calculation date, a result value, three EHR
 * links, a link to a CDA_ONC_CONS_DGN_DETAIL and a ChildList of staging parameters. Fields are
 * read and written through the inherited Fields collection under the name constants. Validation
 * extends to the parameter list in two steps. GetRequiredAttributes adds the required attributes
 * of CDA_ONC_CONS_STAG_PARAMS under the list's path in a ValidationContext. InternalValidate then
 * validates that path only when the list is not empty. The list name, its accessor and the sic
 * path static must stay in step.
 */
#region using

using System;
using System.Runtime.Serialization;

using PriteTra;

using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using A_AKUZ = AKUZ;

using A_EHR = EHR.Entities;
using A_FIAS = FIAS.Entities;
using A_BRTH = SELSARIA.Entities;
using A_STOR = STOR.Entities;
using A_OBSC = OBSC.Entities;
using A_VCSD = VCLib.SDProcessing;
using A_PHARM = PHARM.Entities;

#endregion using

namespace AKUZ.Entities
{
	/// <summary>
	/// Стадирование злокачественного новообразования
	/// </summary>
	[Serializable()]
	public class CDA_ONC_CONS_STAG_MAL_NEOPLASM : AKUZDataObject
	{
		#region constants

		public const string aCdaOncConsStagMalNeoplasmID = "CdaOncConsStagMalNeoplasmID";
		public const string aCalcDate = "CalcDate";
		public const string aResultValue = "ResultValue";
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		public const string pCdaOncConsDgnDetail = "CdaOncConsDgnDetail";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs";
		/// <summary>
		/// Names the ChildList, exactly as spelled. The accessor, the sic path and both validation
		/// overrides all depend on this string.
		/// </summary>
		public const string cCdaOncConsStagParamss = "CdaOncConsStagParamss";

		public const string ObjectDescription = "Стадирование злокачественного новообразования";
		public const string _Entity = "AKUZ.CDA_ONC_CONS_STAG_MAL_NEOPLASM";
		#endregion constants

		#region ctor

		/// <summary>
		/// Always binds to _Entity; the protected constructors let a subclass pass its own data
		/// name, a description with apartment and key, or serialization data.
		/// </summary>
		public CDA_ONC_CONS_STAG_MAL_NEOPLASM() : base(_Entity) { }

		protected CDA_ONC_CONS_STAG_MAL_NEOPLASM(string DataName) : base(DataName) { }
		protected CDA_ONC_CONS_STAG_MAL_NEOPLASM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONC_CONS_STAG_MAL_NEOPLASM(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns a new instance of this concrete class built from the same arguments.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_STAG_MAL_NEOPLASM(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses this.DataName, so the new instance keeps the current object's data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_STAG_MAL_NEOPLASM(this.DataName);
		}
		#endregion ctor


		#region properties

		public GuidField CdaOncConsStagMalNeoplasmID { get { return (GuidField)Fields[aCdaOncConsStagMalNeoplasmID]; } }
		public DateTimeField CalcDate { get { return (DateTimeField)Fields[aCalcDate]; } }
		/// <summary>
		/// The cast throws InvalidCastException if the field stored under this name is not a
		/// StringField.
		/// </summary>
		public StringField ResultValue { get { return (StringField)Fields[aResultValue]; } }
		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			get { return (EHR.Entities.EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}
		/// <summary>
		/// Link to the diagnosis detail object, held in the field's Value like the EHR links. A
		/// null Value reads back as null.
		/// </summary>
		public CDA_ONC_CONS_DGN_DETAIL CdaOncConsDgnDetail
		{
			get { return (CDA_ONC_CONS_DGN_DETAIL)Fields[pCdaOncConsDgnDetail].Value; }
			set { Fields[pCdaOncConsDgnDetail].Value = value; }
		}
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}
		public EHR.Entities.EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
		{
			get { return (EHR.Entities.EHR_RUS_LSBF6MFTCS)Fields[pEhrRusLsbf6mftcs].Value; }
			set { Fields[pEhrRusLsbf6mftcs].Value = value; }
		}
		/// <summary>
		/// Returns the live list itself; InternalValidate counts this same list.
		/// </summary>
		public ChildList CdaOncConsStagParamss { get { return (ChildList)Fields[cCdaOncConsStagParamss]; } }

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// 	<param name="isNew">Признак конструктора нового объекта</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_STAG_MAL_NEOPLASM GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// Uses the global factory without an apartment, or the apartment's own otherwise. A
			// call with no arguments binds here and asks for a new object.
			if (apartment == null)
				return (CDA_ONC_CONS_STAG_MAL_NEOPLASM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONC_CONS_STAG_MAL_NEOPLASM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_STAG_MAL_NEOPLASM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any key other than a bool lands here; a bool binds to the isNew overload.
			if (apartment == null)
				return (CDA_ONC_CONS_STAG_MAL_NEOPLASM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONC_CONS_STAG_MAL_NEOPLASM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion properties

		/// <summary>
		/// Returns the base paths unchanged unless the context is a ValidationContext. In that case
		/// the required attributes of CDA_ONC_CONS_STAG_PARAMS, fetched by entity name, are added
		/// under the child-list path.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
				result.GetCollection(CDA_ONC_CONS_STAG_MAL_NEOPLASM.sicCdaOncConsStagParamss).Add(
					BaseObject.GetRequiredAttributes(CDA_ONC_CONS_STAG_PARAMS._Entity, context));
			return result;
		}

		/// <summary>
		/// Base errors come first; the child-list path is validated into the same result only if
		/// the list has at least one item. With zero items, the result holds only the base errors.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if (this.CdaOncConsStagParamss.Count > 0)
			{
				this.Validate(context, CDA_ONC_CONS_STAG_MAL_NEOPLASM.sicCdaOncConsStagParamss, result);
			}
			return result;
		}

		public static readonly StepString siaCdaOncConsStagMalNeoplasmID = new StepString(CDA_ONC_CONS_STAG_MAL_NEOPLASM.aCdaOncConsStagMalNeoplasmID);
		public static readonly StepString siaCalcDate = new StepString(CDA_ONC_CONS_STAG_MAL_NEOPLASM.aCalcDate);
		public static readonly StepString siaResultValue = new StepString(CDA_ONC_CONS_STAG_MAL_NEOPLASM.aResultValue);
		public static readonly StepString sipEhrRusEhndeh99si = new StepString(CDA_ONC_CONS_STAG_MAL_NEOPLASM.pEhrRusEhndeh99si);
		public static readonly StepString sipCdaOncConsDgnDetail = new StepString(CDA_ONC_CONS_STAG_MAL_NEOPLASM.pCdaOncConsDgnDetail);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(CDA_ONC_CONS_STAG_MAL_NEOPLASM.pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRusLsbf6mftcs = new StepString(CDA_ONC_CONS_STAG_MAL_NEOPLASM.pEhrRusLsbf6mftcs);
		/// <summary>
		/// The path that both validation overrides use to reach the staging parameter list.
		/// </summary>
		public static readonly StepString sicCdaOncConsStagParamss = new StepString(CDA_ONC_CONS_STAG_MAL_NEOPLASM.cCdaOncConsStagParamss);
	}
}
