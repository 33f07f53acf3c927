/*
 * Holds one scale or questionnaire calculation record: its date, comment, measured value and links
 * to two EHR objects, a post and a parent section. It also owns a ChildList of parameter records.
 * Validation reaches into those children in two places. GetRequiredAttributes adds the parameter
 * entity's required attributes under the child-list path, but only in a ValidationContext.
 * InternalValidate then validates that path when at least one child is present. The child-list
 * name constant, its ChildList accessor and the sic path static all have to agree for both steps
 * to find the list.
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
	/// Сведения о расчете клинической шкалы или опросника
	/// </summary>
	[Serializable()]
	public class CDA_ONC_CONS_SCORES_DETAIL : AKUZDataObject
	{
		#region constants

		public const string aCdaSectionOncConsScoresDetailID = "CdaSectionOncConsScoresDetailID";
		public const string aCalcDate = "CalcDate";
		public const string aComment = "Comment";
		public const string aMeasuredValue = "MeasuredValue";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		public const string pPost = "Post";
		public const string pCdaSectionOncConsScores = "CdaSectionOncConsScores";
		/// <summary>
		/// The only name keyed to a ChildList rather than a typed field or a related object. It is
		/// shared by the accessor, the path static and both validation overrides.
		/// </summary>
		public const string cCdaOncConsScoresDetailParams = "CdaOncConsScoresDetailParams";

		public const string ObjectDescription = "Сведения о расчете клинической шкалы или опросника";
		public const string _Entity = "AKUZ.CDA_ONC_CONS_SCORES_DETAIL";
		#endregion constants

		#region ctor

		public CDA_ONC_CONS_SCORES_DETAIL() : base(_Entity) { }

		protected CDA_ONC_CONS_SCORES_DETAIL(string DataName) : base(DataName) { }
		protected CDA_ONC_CONS_SCORES_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONC_CONS_SCORES_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns a new instance of this class from the same arguments, so anything calling this
		/// override gets the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_SCORES_DETAIL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_SCORES_DETAIL(this.DataName);
		}
		#endregion ctor


		#region properties

		public GuidField CdaSectionOncConsScoresDetailID { get { return (GuidField)Fields[aCdaSectionOncConsScoresDetailID]; } }
		/// <summary>
		/// As with the ID, a mismatch between the name and the stored field's type makes the cast
		/// throw.
		/// </summary>
		public DateTimeField CalcDate { get { return (DateTimeField)Fields[aCalcDate]; } }
		public StringField Comment { get { return (StringField)Fields[aComment]; } }
		public StringField MeasuredValue { get { return (StringField)Fields[aMeasuredValue]; } }
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}
		/// <summary>
		/// Both EHR links are stored as plain objects in Value, so a null Value comes back as null
		/// from the getter.
		/// </summary>
		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			get { return (EHR.Entities.EHR_RUS_EHNDEH99SI)Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public CDA_SECTION_ONC_CONS_SCORES CdaSectionOncConsScores
		{
			get { return (CDA_SECTION_ONC_CONS_SCORES)Fields[pCdaSectionOncConsScores].Value; }
			set { Fields[pCdaSectionOncConsScores].Value = value; }
		}
		/// <summary>
		/// The getter casts the stored field itself, not its Value, so this returns the live list
		/// that InternalValidate counts.
		/// </summary>
		public ChildList CdaOncConsScoresDetailParams { get { return (ChildList)Fields[cCdaOncConsScoresDetailParams]; } }

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// 	<param name="isNew">Признак конструктора нового объекта</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_SCORES_DETAIL GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the global factory is used; with one, the apartment's
			// GetInstance is used. Either way, the result is cast to this class.
			if (apartment == null)
				return (CDA_ONC_CONS_SCORES_DETAIL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONC_CONS_SCORES_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_SCORES_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Takes any non-bool key, because a bool argument binds to the isNew overload above.
			if (apartment == null)
				return (CDA_ONC_CONS_SCORES_DETAIL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONC_CONS_SCORES_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion properties

		/// <summary>
		/// The base result is always returned. Only a ValidationContext extends it: the required
		/// attributes of CDA_ONC_CONS_SCORES_DETAIL_PARAM are fetched by entity name and added to
		/// the sub-collection under the child-list path. Any other context gets the base paths
		/// unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
				result.GetCollection(CDA_ONC_CONS_SCORES_DETAIL.sicCdaOncConsScoresDetailParams).Add(
					BaseObject.GetRequiredAttributes(CDA_ONC_CONS_SCORES_DETAIL_PARAM._Entity, context));
			return result;
		}

		/// <summary>
		/// Base errors are gathered first. The child-list path is validated only when the list has
		/// at least one item, and the same result collection is handed to Validate. With an empty
		/// list, only the base errors come back.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if (this.CdaOncConsScoresDetailParams.Count > 0)
			{
				this.Validate(context, CDA_ONC_CONS_SCORES_DETAIL.sicCdaOncConsScoresDetailParams, result);
			}
			return result;
		}

		public static readonly StepString siaCdaSectionOncConsScoresDetailID = new StepString(CDA_ONC_CONS_SCORES_DETAIL.aCdaSectionOncConsScoresDetailID);
		public static readonly StepString siaCalcDate = new StepString(CDA_ONC_CONS_SCORES_DETAIL.aCalcDate);
		public static readonly StepString siaComment = new StepString(CDA_ONC_CONS_SCORES_DETAIL.aComment);
		public static readonly StepString siaMeasuredValue = new StepString(CDA_ONC_CONS_SCORES_DETAIL.aMeasuredValue);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(CDA_ONC_CONS_SCORES_DETAIL.pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRusEhndeh99si = new StepString(CDA_ONC_CONS_SCORES_DETAIL.pEhrRusEhndeh99si);
		public static readonly StepString sipPost = new StepString(CDA_ONC_CONS_SCORES_DETAIL.pPost);
		public static readonly StepString sipCdaSectionOncConsScores = new StepString(CDA_ONC_CONS_SCORES_DETAIL.pCdaSectionOncConsScores);
		/// <summary>
		/// The path that both validation overrides use to reach the parameter list.
		/// </summary>
		public static readonly StepString sicCdaOncConsScoresDetailParams = new StepString(CDA_ONC_CONS_SCORES_DETAIL.cCdaOncConsScoresDetailParams);
	}
}
