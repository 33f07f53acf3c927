/*
 * Defines the indicator group entity, the middle level between a lab research result and its
 * indicators. A group carries a name, a comment with its time, a reference back to its research
 * result, a POST as the comment's author, and a child list of indicators. Values sit in the
 * inherited Fields collection under the string keys below. GetInstance goes through BaseObject or
 * an Apartment, and KernelGetObject returns this class. For a validation context, the indicator
 * entity's required attributes are added under the indicator list, and that list is validated when
 * non-empty.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;

/// <summary>
/// Группа показателей лабораторного исследования
/// </summary>
	[Serializable]
	public class CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP : AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Attribute keys; their properties hand back the typed field objects.
		/// </summary>
		public const string aCdaHospEpicrisLabResIndGroupID = "CdaHospEpicrisLabResIndGroupID";
		public const string aGroupName = "GroupName";
		public const string aComment = "Comment";
		public const string aCommentDateTime = "CommentDateTime";
		/// <summary>
		/// Reference keys for the owning research result and the POST that wrote the comment.
		/// </summary>
		public const string pCdaHospEpicrisLabResearch = "CdaHospEpicrisLabResearch";
		public const string pCommentAuthor = "CommentAuthor";
		/// <summary>
		/// Key of the indicator child list. Each indicator points back here through its
		/// CdaHospEpicrisLabResIndGroup property.
		/// </summary>
		public const string cCdaHospEpicrisLabIndicators = "CdaHospEpicrisLabIndicators";
		public const string ObjectDescription = "Группа показателей лабораторного исследования";
		/// <summary>
		/// Equals the literal that CDA_HOSP_EPICRIS_LAB_RESEARCH passes when gathering required
		/// attributes for its group list.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP";
		#endregion
		#region Constructors
		public CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP() : base(_Entity)
		{
		}

		protected CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP(string DataName) : base(DataName)
		{
		}

		protected CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		: base (info, context)
		{
		}

		/// <summary>
		/// Returns this concrete class, so the cast to CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP in the
		/// indicator's back reference holds for objects built here.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP(DataName);
		}

		#endregion
		#region Public properties
		/// <summary>Идентификатор</summary>
		public GuidField CdaHospEpicrisLabResIndGroupID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaHospEpicrisLabResIndGroupID];}
		}
		/// <summary>Наименование группы</summary>
		public StringField GroupName
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aGroupName];}
		}
		/// <summary>Комментарий</summary>
		public StringField Comment
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aComment];}
		}
		/// <summary>Время комментария (YYYY[MM[DD[HH[MM[SS]]]]])</summary>
		public DateTimeField CommentDateTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCommentDateTime];}
		}
		/// <summary>Результат лабораторного исследования в эпикризе стационара</summary>
		public CDA_HOSP_EPICRIS_LAB_RESEARCH CdaHospEpicrisLabResearch
		{
			// CDA_HOSP_EPICRIS_LAB_RESEARCH is a class, so a null Value yields null. A value of
			// another type throws InvalidCastException.
			get { return (CDA_HOSP_EPICRIS_LAB_RESEARCH)Fields[pCdaHospEpicrisLabResearch].Value; }
			set { Fields[pCdaHospEpicrisLabResearch].Value = value; }
		}
		/// <summary>Должность лица, подготовившего комментарий</summary>
		public POST CommentAuthor
		{
			get { return (POST)Fields[pCommentAuthor].Value; }
			set { Fields[pCommentAuthor].Value = value; }
		}

		/// <summary>Лабораторный показатель в стационарном эпикризе (CDA)</summary>
		public ChildList CdaHospEpicrisLabIndicators
		{
			// Child list that InternalValidate validates when Count is above zero.
			get { return (ChildList)Fields[cCdaHospEpicrisLabIndicators]; }
		}
		#endregion
		#region Public methods
		/// <summary>
		/// GetInstance() with no arguments binds here with isNew true, as does any bool argument.
		/// </summary>
		public static CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
			else
				return ((CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP)apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Fetches by key through the given apartment or, when it is null, through BaseObject.
		/// </summary>
		public static CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return ((CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
			else
				return ((CDA_HOSP_EPICRIS_LAB_RES_IND_GROUP)apartment.GetInstance(_Entity, primaryKey));
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection retValue = base.GetRequiredAttributes(context);
			// Other context types get the base paths unchanged.
			if (context is PriteTra.ValidationContext)
			{
				// This literal equals CDA_HOSP_EPICRIS_LAB_INDICATOR._Entity, so the indicator
				// entity's required attributes go under the sicCdaHospEpicrisLabIndicators step.
				retValue.GetCollection(sicCdaHospEpicrisLabIndicators).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_HOSP_EPICRIS_LAB_INDICATOR", context));
			}
			return retValue;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are gathered first, and indicator errors are appended to the same
			// collection.
			PriteTra.Common.ValidateErrorsCollection retValue = base.InternalValidate(context);
			// A group with no indicators skips child validation entirely.
			if (this.CdaHospEpicrisLabIndicators.Count > 0)
			{
				Validate(context, sicCdaHospEpicrisLabIndicators, retValue);
			}
			return retValue;
		}
		#endregion
		#region Step
		/// <summary>Идентификатор</summary>
		public static readonly PriteTra.Expression.StepString
			siaCdaHospEpicrisLabResIndGroupID = new PriteTra.Expression.StepString("CdaHospEpicrisLabResIndGroupID");
		/// <summary>Наименование группы</summary>
		public static readonly PriteTra.Expression.StepString
			siaGroupName = new PriteTra.Expression.StepString("GroupName");
		/// <summary>Комментарий</summary>
		public static readonly PriteTra.Expression.StepString
			siaComment = new PriteTra.Expression.StepString("Comment");
		/// <summary>Время комментария (YYYY[MM[DD[HH[MM[SS]]]]])</summary>
		public static readonly PriteTra.Expression.StepString
			siaCommentDateTime = new PriteTra.Expression.StepString("CommentDateTime");
		/// <summary>Результат лабораторного исследования в эпикризе стационара</summary>
		public static readonly PriteTra.Expression.StepString
			sipCdaHospEpicrisLabResearch = new PriteTra.Expression.StepString("CdaHospEpicrisLabResearch");
		/// <summary>Должность лица, подготовившего комментарий</summary>
		public static readonly PriteTra.Expression.StepString
			sipCommentAuthor = new PriteTra.Expression.StepString("CommentAuthor");
		/// <summary>Лабораторный показатель в стационарном эпикризе (CDA)</summary>
		public static readonly PriteTra.Expression.StepString
			sicCdaHospEpicrisLabIndicators = new PriteTra.Expression.StepString("CdaHospEpicrisLabIndicators");
		#endregion
	}
}
