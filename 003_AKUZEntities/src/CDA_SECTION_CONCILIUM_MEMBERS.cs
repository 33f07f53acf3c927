/*
 * Holds the members of a medical commission or consilium for a CDA_ONKO_CONCILIUM_PROTOCOL. It has
 * a child list of CDA_CONCILIUM_MEMBER entries and a computed, read-only CdaConciliumMember
 * attribute. CalculateAttribute fills that attribute: it fetches each member's EhrRusRl682
 * reference, then picks the first member whose IdEHR value is 14. InternalValidate depends on that
 * computed value, raising the chairman-data error when it is null, and validates members only when
 * the list is non-empty. For validation contexts, GetRequiredAttributes nests the member entity's
 * required attributes under the collection path.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using EHR.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_CONCILIUM_MEMBERS : AKUZDataObject
	{
		public CDA_SECTION_CONCILIUM_MEMBERS() 
            : base("AKUZ.CDA_SECTION_CONCILIUM_MEMBERS")
		{
		}


		protected CDA_SECTION_CONCILIUM_MEMBERS( string DataName )
			: base( DataName )
		{}

		protected CDA_SECTION_CONCILIUM_MEMBERS( IObjectDescription od, Apartment apartment, object pkValue ) 
            : base( od, apartment, pkValue )
		{}

		protected CDA_SECTION_CONCILIUM_MEMBERS( SerializationInfo info, StreamingContext context ) 
            : base( info, context )
		{}

		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new CDA_SECTION_CONCILIUM_MEMBERS( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_CONCILIUM_MEMBERS( DataName );
		}

		#region Fields
		public const string aCdaSectionConciliumMembersID = "CdaSectionConciliumMembersID";
			
		#endregion // Fields


		#region Associations
		public const string pCdaOnkoConciliumProtocol = "CdaOnkoConciliumProtocol";

		/// <summary>
		/// This name keys a collection, not a single association, as the 'c' prefix and the
		/// ChildList property show.
		/// </summary>
		public const string cCdaConciliumMembers = "CdaConciliumMembers";


		public const string pCdaConciliumMember = "CdaConciliumMember";

		#endregion // Associations

		#region Attributes
		public GuidField CdaSectionConciliumMembersID 
		{ 
			get { return (GuidField)Fields[ aCdaSectionConciliumMembersID]; } 
		}
		#endregion // Attributes		

		#region ObjectFields
		
		public CDA_ONKO_CONCILIUM_PROTOCOL CdaOnkoConciliumProtocol 
		{
			get { return (CDA_ONKO_CONCILIUM_PROTOCOL)Fields[pCdaOnkoConciliumProtocol ].Value; } 
			set { Fields[pCdaOnkoConciliumProtocol ].Value = value; } 
		}

        public ChildList CdaConciliumMembers
        {
            get { return (ChildList) Fields[cCdaConciliumMembers]; }
        }
        
        /// <summary>
        /// No setter. The value is read through GetAttribute, and the CalculateAttribute override
        /// below fills the field named pCdaConciliumMember.
        /// </summary>
        public CDA_CONCILIUM_MEMBER CdaConciliumMember 
		{
			get { return (CDA_CONCILIUM_MEMBER)GetAttribute(sipCdaConciliumMember); } 
		}

		
		#endregion // ObjectFields

		#region Object Info
		public const string ObjectDescription = "Данные о членах врачебной комиссии (консилиума врачей)";
		public const string _Entity = "AKUZ.CDA_SECTION_CONCILIUM_MEMBERS";

		public static CDA_SECTION_CONCILIUM_MEMBERS GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_CONCILIUM_MEMBERS)BaseObject.GetInstance(_Entity, isNew );

			return (CDA_SECTION_CONCILIUM_MEMBERS)apartment.GetInstance(_Entity, isNew );
		}

		public static CDA_SECTION_CONCILIUM_MEMBERS GetInstance( object primaryKey, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_CONCILIUM_MEMBERS)BaseObject.GetInstance(_Entity, primaryKey );

			return (CDA_SECTION_CONCILIUM_MEMBERS)apartment.GetInstance(_Entity, primaryKey );
		}


		public static readonly StepString
			siaCdaSectionConciliumMembersID = new StepString( aCdaSectionConciliumMembersID ),
			sipCdaOnkoConciliumProtocol = new StepString( pCdaOnkoConciliumProtocol ) ,
			sicCdaConciliumMembers = new StepString (cCdaConciliumMembers),
			sipCdaConciliumMember = new StepString(pCdaConciliumMember);

		#endregion

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                result.GetCollection(sicCdaConciliumMembers).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_CONCILIUM_MEMBER", context));
            }

            return result;
        }

	    /// <summary>
	    /// Any attribute name other than pCdaConciliumMember goes to the base implementation.
	    /// </summary>
	    protected override void CalculateAttribute( IObjectField of, StepString step )
	    {
            if (of.Description.Name == pCdaConciliumMember)
            {
                // Both paths, each member's EhrRusRl682 and that reference's EhrRusRefBooks, are
                // requested in a single Fetch call before the loop reads IdEHR.
                var sp = new PathsCollection();
                sp.Add(new Path(sicCdaConciliumMembers, CDA_CONCILIUM_MEMBER.sipEhrRusRl682, Step.All));
                sp.Add(new Path(sicCdaConciliumMembers, CDA_CONCILIUM_MEMBER.sipEhrRusRl682, EHR_RUS_RL682.sipEhrRusRefBooks, Step.All));
                FetchAttributes = sp;
                Fetch();

                if (!CdaConciliumMembers.IsNull && CdaConciliumMembers.Count > 0)
                {
                    foreach (CDA_CONCILIUM_MEMBER member in CdaConciliumMembers)
                    {
                        // Example: for members with IdEHR 3 and then 14, the first pass sets the
                        // value to null, and the second stores that member and returns. A member
                        // with a null reference or a null IdEHR never matches.
                        if (member.EhrRusRl682 != null && member.EhrRusRl682.IdEHR != null && member.EhrRusRl682.IdEHR.Value == 14)
                        {
                            of.Value = member;
                            return;
                        }
                        of.Value = null;
                    }
                }
            }
            else
                base.CalculateAttribute(of, step);
	    }

        protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
        {
            ValidateErrorsCollection ve = base.InternalValidate( context );

            // Depends on the value CalculateAttribute stores. When no member matched, the
            // chairman-data error is recorded under the pCdaConciliumMember name.
            if (CdaConciliumMember == null)
            {
               ve[this, pCdaConciliumMember] = "Не заполнены данные о председателе врачебной комиссии (консилиума врачей)"; 
            }

            // An empty list is not an error here; it only skips per-member validation.
            if (CdaConciliumMembers.Count > 0)
            {
                Validate(context, sicCdaConciliumMembers, ve);
            }
            return ve;
        }
    }
}
