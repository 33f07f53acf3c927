/*
 * A data object for one cytological parameter that holds plain fields (lead time, result, comment,
 * comment time), references to other entities and two child lists, all reached through the
 * inherited Fields table. Validation requires at least one CdaPostLinkReslabCytExams child and
 * checks the children of both lists, with the analyser list checked only when it has entries.
 * Comment, CommentSetDateTime and Post are validated as a group: setting any one of them makes the
 * other two required. GetRequiredAttributes declares the same fields, plus the child entities' own
 * required attributes, when asked in a ValidationContext.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Processes;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM : AKUZDataObject
	{
		#region Attribute Names
		public const string aCdaCytologicalParameterCytExamID = "CdaCytologicalParameterCytExamID";
		/// <summary>
		/// Plain attribute names, read as typed field objects rather than through Value.
		/// </summary>
		public const string aLeadTime = "LeadTime";
		public const string aResult = "Result";
		public const string aComment = "Comment";
		public const string aCommentSetDateTime = "CommentSetDateTime";
		#endregion Attribute Names

		#region Path Names
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
		public const string pPost = "Post";
		public const string pCdaSectionReslabCytExam = "CdaSectionReslabCytExam";

		/// <summary>
		/// Names of child collections; their properties return the ChildList field itself, not a
		/// Value.
		/// </summary>
		public const string cCdaPostLinkReslabCytExams = "CdaPostLinkReslabCytExams";
		public const string cCdaAnalyserRefCytExams = "CdaAnalyserRefCytExams";
		#endregion Path Names						

		#region Description
		public const string ObjectDescription = "Цитологический параметр";
		/// <summary>
		/// Registered entity name used by the default constructor and by both GetInstance
		/// overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM";
		#endregion Description						

		public CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM():base(_Entity) { }
        protected CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM(string DataName): base(DataName) { }
		protected CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od,apartment, pkValue) { } 
		/// <summary>
		/// Deserialization constructor for the [Serializable] type, forwarding to the base.
		/// </summary>
		protected CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context) { }
		/// <summary>
		/// Factory hooks through which the framework creates this concrete type, with or without an
		/// apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
				return new CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM(DataName);
		}

		#region Fields

		public GuidField CdaCytologicalParameterCytExamID { get { return (GuidField)Fields[aCdaCytologicalParameterCytExamID]; } }
		/// <summary>
		/// Typed field objects are returned as-is, so callers test IsEmpty or IsNull on them rather
		/// than comparing to null.
		/// </summary>
		public DateTimeField LeadTime { get { return (DateTimeField)Fields[aLeadTime]; } }
		public StringField Result { get { return (StringField)Fields[aResult]; } }
		public StringField Comment { get { return (StringField)Fields[aComment]; } }
		public DateTimeField CommentSetDateTime { get { return (DateTimeField)Fields[aCommentSetDateTime]; } }
		#endregion Fields

		#region Paths

		/// <summary>
		/// Reference getters cast the stored Value; an empty slot returns null and a mismatched
		/// type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
		{
			get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; }
			set { Fields[pEhrRusTtn3rj4bcg].Value = value; }
		}
		public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
		{
			get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value; }
			set { Fields[pEhrRus2glkfs0nqj].Value = value; }
		}
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public CDA_SECTION_RESLAB_CYT_EXAM CdaSectionReslabCytExam
		{
			get { return (CDA_SECTION_RESLAB_CYT_EXAM)Fields[pCdaSectionReslabCytExam].Value; }
			set { Fields[pCdaSectionReslabCytExam].Value = value; }
		}

		/// <summary>
		/// Returned as the field itself, so Count and the elements reflect the live collection held
		/// by this object.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaPostLinkReslabCytExams
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaPostLinkReslabCytExams]; }
		}
		public PriteTra.Common.Collections.ChildList CdaAnalyserRefCytExams
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaAnalyserRefCytExams]; }
		}

		#endregion Paths

		/// <summary>
		/// A null apartment uses the global BaseObject lookup, else the apartment's; with no
		/// arguments this overload is chosen and isNew is true.
		/// </summary>
		public static CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM)BaseObject.GetInstance(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM._Entity, isNew);
			else
				return (CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM)apartment.GetInstance(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM._Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload, since primaryKey is typed object.
		/// </summary>
		public static CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM)BaseObject.GetInstance(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM._Entity, primaryKey);
			else
				return (CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM)apartment.GetInstance(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM._Entity, primaryKey);
		}
		#region RequiredAttributes

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);
			{
				if (context is ValidationContext)
				{	
					// Nests each child entity's own required attributes under its collection path,
					// using the child entity names as strings.
					collection.GetCollection(sicCdaPostLinkReslabCytExams).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_POST_LINK_RESLAB_CYT_EXAM", context));
					collection.GetCollection(sicCdaAnalyserRefCytExams).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ANALYSER_REF_CYT_EXAM", context));
							// All three comment fields are declared required here, while
							// InternalValidate enforces them only when at least one of them is
							// set.
							collection.Add(siaComment);		
							collection.Add(siaCommentSetDateTime);		
							collection.Add(sipPost);
				}
			}
			return collection;
		}
		#endregion RequiredAttributes

		#region Validation

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			{
				// An empty post-link list is an error on its own and its children are not
				// validated; a non-empty one has each child validated into the same result.
				if (this.CdaPostLinkReslabCytExams.Count == 0)
				{
					result[this, sicCdaPostLinkReslabCytExams] = "Обязательное поле";
				}
				else
				{
					Validate(context, sicCdaPostLinkReslabCytExams, result);
				}
				// The analyser list is optional, so its children are validated only when there is
				// at least one.
				if (this.CdaAnalyserRefCytExams.Count != 0)
				{
					Validate(context, sicCdaAnalyserRefCytExams, result);
				}
				// All-or-none rule: for example Comment filled while Post is null and
				// CommentSetDateTime is null adds two errors, on Post and on CommentSetDateTime;
				// if all three are empty nothing is added.
				if (!this.Comment.IsEmpty || this.Post != null || !((ObjectField_)this.CommentSetDateTime).IsNull)
				{
						if (this.Comment.IsEmpty)
						{
							result[this, siaComment] = "Обязательное поле";
						}
						// The cast to ObjectField_ is how the date field's null state is read
						// here.
						if (((ObjectField_)this.CommentSetDateTime).IsNull)
						{
							result[this, siaCommentSetDateTime] = "Обязательное поле";
						}
						if (this.Post == null)
						{
							result[this, sipPost] = "Обязательное поле";
						}
				}
			}
			return result;
		}
		#endregion Validation

		/// <summary>
		/// StepString wrappers of the name constants: sia for attributes, sip for references, sic
		/// for child collections, used as keys in required-attribute paths and error entries.
		/// </summary>
		public static readonly StepString siaCdaCytologicalParameterCytExamID = new StepString(aCdaCytologicalParameterCytExamID);
		public static readonly StepString siaLeadTime = new StepString(aLeadTime);
		public static readonly StepString siaResult = new StepString(aResult);
		public static readonly StepString siaComment = new StepString(aComment);
		public static readonly StepString siaCommentSetDateTime = new StepString(aCommentSetDateTime);
		public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);
		public static readonly StepString sipEhrRus2glkfs0nqj = new StepString(pEhrRus2glkfs0nqj);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaSectionReslabCytExam = new StepString(pCdaSectionReslabCytExam);

		public static readonly StepString sicCdaPostLinkReslabCytExams = new StepString(cCdaPostLinkReslabCytExams);
		public static readonly StepString sicCdaAnalyserRefCytExams = new StepString(cCdaAnalyserRefCytExams);
	}
}
