/*
 * Binds the entity AKUZ.CDA_VISITING_TEAM_ACTIONS_RENMEZO to typed properties over its Fields
 * dictionary: a GUID key, a comment, exit and arrival date-times, a Boolean flag, one entity
 * reference and one child list. On initialization the flag is set to false before base
 * initialization runs. Validation also reaches into the child list. Required attributes of a link
 * entity are registered under the list's path for validation contexts. InternalValidate then adds
 * checks of the list to the errors the base class found, but only when the list is not empty.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VISITING_TEAM_ACTIONS_RENMEZO: AKUZDataObject
	{
		#region CDA_VISITING_TEAM_ACTIONS_RENMEZO
		public CDA_VISITING_TEAM_ACTIONS_RENMEZO(): base("AKUZ.CDA_VISITING_TEAM_ACTIONS_RENMEZO") {}
		
		protected CDA_VISITING_TEAM_ACTIONS_RENMEZO(string DataName): base(DataName) {}
		
		protected CDA_VISITING_TEAM_ACTIONS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		
		protected CDA_VISITING_TEAM_ACTIONS_RENMEZO(SerializationInfo info, StreamingContext context): base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_VISITING_TEAM_ACTIONS_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VISITING_TEAM_ACTIONS_RENMEZO(this.DataName);
		}
		#endregion
		
		#region Protected Methods
		/// <summary>
		/// Writes false into IsCheckOutExecuting before calling base.Initialize, so whatever the
		/// base step does, it runs with the flag already false.
		/// </summary>
		protected override void Initialize()
		{
			this.IsCheckOutExecuting.Value = false;
			base.Initialize();
		}
		#endregion 
		
		#region Members
		public const string aCdaVisitingTeamActionsRenmezoID = "CdaVisitingTeamActionsRenmezoID";
		public static readonly StepString siaCdaVisitingTeamActionsRenmezoID = new StepString(aCdaVisitingTeamActionsRenmezoID);
		public GuidField CdaVisitingTeamActionsRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaVisitingTeamActionsRenmezoID];
			}
		}
	

		public const string aVisitingTeamComment = "VisitingTeamComment";
		public static readonly StepString siaVisitingTeamComment = new StepString(aVisitingTeamComment);
		public StringField VisitingTeamComment
		{
			get
			{
				return (StringField)this.Fields[aVisitingTeamComment];
			}
		}
	

		public const string aExitDateTime = "ExitDateTime";
		/// <summary>
		/// Exit and arrival times are two independent fields; nothing in this class orders or
		/// compares them.
		/// </summary>
		public static readonly StepString siaExitDateTime = new StepString(aExitDateTime);
		public DateTimeField ExitDateTime
		{
			get
			{
				return (DateTimeField)this.Fields[aExitDateTime];
			}
		}
	

		public const string aArrivalDateTime = "ArrivalDateTime";
		public static readonly StepString siaArrivalDateTime = new StepString(aArrivalDateTime);
		public DateTimeField ArrivalDateTime
		{
			get
			{
				return (DateTimeField)this.Fields[aArrivalDateTime];
			}
		}
	

		public const string aIsCheckOutExecuting = "IsCheckOutExecuting";
		public static readonly StepString siaIsCheckOutExecuting = new StepString(aIsCheckOutExecuting);
		/// <summary>
		/// Within this class only Initialize writes this flag; everywhere else it is read or set
		/// through the returned BoolField.
		/// </summary>
		public BoolField IsCheckOutExecuting
		{
			get
			{
				return (BoolField)this.Fields[aIsCheckOutExecuting];
			}
		}
	

		public const string pCdaSectionDistperconsactRenmezo = "CdaSectionDistperconsactRenmezo";
		public static readonly StepString sipCdaSectionDistperconsactRenmezo = new StepString(pCdaSectionDistperconsactRenmezo);
		public  CDA_SECTION_DISTPERCONSACT_RENMEZO CdaSectionDistperconsactRenmezo
		{
			get
			{
				return (CDA_SECTION_DISTPERCONSACT_RENMEZO)this.Fields[pCdaSectionDistperconsactRenmezo].Value;
			}
			set
			{
				this.Fields[pCdaSectionDistperconsactRenmezo].Value = value;
			}
		}

		public const string cCdaResultActionTeamNorviNexLinks = "CdaResultActionTeamNorviNexLinks";
		public static readonly StepString sicCdaResultActionTeamNorviNexLinks = new StepString(cCdaResultActionTeamNorviNexLinks);
		/// <summary>
		/// The StepString sicCdaResultActionTeamNorviNexLinks is the path key that both validators
		/// below use for this list.
		/// </summary>
		public ChildList CdaResultActionTeamNorviNexLinks
		{
			get
			{
				return (ChildList)this.Fields[cCdaResultActionTeamNorviNexLinks];
			}
		}
	

		#endregion
		#region Methods

		public static CDA_VISITING_TEAM_ACTIONS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment==null)
				return (CDA_VISITING_TEAM_ACTIONS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VISITING_TEAM_ACTIONS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
	
		
		public static CDA_VISITING_TEAM_ACTIONS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment==null)
return (CDA_VISITING_TEAM_ACTIONS_RENMEZO) BaseObject.GetInstance(_Entity, primaryKey);
			else
return (CDA_VISITING_TEAM_ACTIONS_RENMEZO) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Validators
/// <summary>
/// Starts from the base class's required paths. Only when the context is a ValidationContext does
/// it add the required attributes of the entity named AKUZ.CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK,
/// placed under the child-list path. Any other RequiredAttributeContext gets the base collection
/// unchanged.
/// </summary>
public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection col = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) {
					col.GetCollection(sicCdaResultActionTeamNorviNexLinks).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_RESULT_ACTION_TEAM_KAS_RENMEZO_LINK", context));
				}
            return col;
        }
		/// <summary>
		/// Collects the base errors first, then appends child-list errors into the same collection.
		/// With Count 0 the child validation is skipped, so an empty list adds no errors here.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection col = base.InternalValidate(context);
			if (this.CdaResultActionTeamNorviNexLinks.Count > 0) { this.Validate(context, sicCdaResultActionTeamNorviNexLinks, col); }
			return col;
        }
		#endregion
		public 		const string ObjectDescription = "Действия выездной бригады АДКЦ";
		#region DataObject Members

		public const string _Entity = "AKUZ.CDA_VISITING_TEAM_ACTIONS_RENMEZO";


		#endregion
	}
}
