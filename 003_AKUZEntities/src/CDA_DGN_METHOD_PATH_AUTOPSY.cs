/*
 * Stores a record that links a CDA_DGN_MAIN_PATH_AUTOPSY to an EHR_RUS_NK0445 item and owns a list
 * of CDA_DGN_METHOD_CHILD_PATH_AUTOPSY records. Data sits in the inherited Fields collection,
 * reached through the string keys below. During validation the class extends the base work in two
 * places. It adds the children's required-attribute paths under the child-list step. It also asks
 * the base to validate that list, but only when the list has entries. Instances come from the
 * GetInstance overloads, either shared or scoped to an Apartment.
 */
#region Types Using
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

using EHR.Entities;

#endregion using

namespace AKUZ.Entities
{
	#region Class CDA_DGN_METHOD_PATH_AUTOPSY
	[Serializable]
	public class CDA_DGN_METHOD_PATH_AUTOPSY : AKUZDataObject
	{
		#region Constants of field names
		public const string aCdaDgnMethodPathAutopsyID = "CdaDgnMethodPathAutopsyID";
		public const string pCdaDgnMainPathAutopsy = "CdaDgnMainPathAutopsy";
		public const string pEhrRusNk0445 = "EhrRusNk0445";
		/// <summary>
		/// Key of the child list. The ChildList property, sicCdaDgnMethodChildPathAutopsys and the
		/// validation code below all depend on this name.
		/// </summary>
		public const string cCdaDgnMethodChildPathAutopsys = "CdaDgnMethodChildPathAutopsys";
		public const string ObjectDescription = "Метод подтверждения диагноза";
		public const string _Entity = "AKUZ.CDA_DGN_METHOD_PATH_AUTOPSY";
		#endregion

		#region Constructors
			#region For internal use only
			/// <summary>
			/// Repeats the _Entity text, so renaming the entity means editing both.
			/// </summary>
			public CDA_DGN_METHOD_PATH_AUTOPSY() : base("AKUZ.CDA_DGN_METHOD_PATH_AUTOPSY")
				{}
			
			protected CDA_DGN_METHOD_PATH_AUTOPSY(string DataName) : base(DataName)
				{}

			protected CDA_DGN_METHOD_PATH_AUTOPSY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
				{}
			
			/// <summary>
			/// Hands deserialization data to the base, which holds all field state, including the
			/// child list.
			/// </summary>
			protected CDA_DGN_METHOD_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) {}
			#endregion
		#endregion

		#region Methods of entity
		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			{ return new CDA_DGN_METHOD_PATH_AUTOPSY(od, apartment, pkValue); }

		/// <remarks>In this method always create instance of own type.</remarks>
		protected override BaseObject KernelGetObject() { return new CDA_DGN_METHOD_PATH_AUTOPSY(DataName); }
		#endregion

		#region Fields properties
		public GuidField CdaDgnMethodPathAutopsyID { get { return (GuidField)Fields[aCdaDgnMethodPathAutopsyID]; } }
		
		public CDA_DGN_MAIN_PATH_AUTOPSY CdaDgnMainPathAutopsy
		{
			get { return (CDA_DGN_MAIN_PATH_AUTOPSY)Fields[pCdaDgnMainPathAutopsy].Value; }
			set { Fields[pCdaDgnMainPathAutopsy].Value = value; }
		}
		
		public EHR_RUS_NK0445 EhrRusNk0445
		{
			get { return (EHR_RUS_NK0445)Fields[pEhrRusNk0445].Value; }
			set { Fields[pEhrRusNk0445].Value = value; }
		}
		
		/// <summary>
		/// The child list is read straight from Fields and has no setter. Callers change its
		/// contents rather than replacing the list.
		/// </summary>
		public ChildList CdaDgnMethodChildPathAutopsys { get { return (ChildList)Fields[cCdaDgnMethodChildPathAutopsys]; } }
 		#endregion

		#region Static constructor
		/// <summary>
		/// No Apartment means BaseObject supplies the object, otherwise the Apartment does.
		/// GetInstance(true) binds here, not to the key overload.
		/// </summary>
		public static new CDA_DGN_METHOD_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_METHOD_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew)
				: (CDA_DGN_METHOD_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key. A key typed as bool would bind to the other overload instead.
		/// </summary>
		public static CDA_DGN_METHOD_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (CDA_DGN_METHOD_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_DGN_METHOD_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Static fields of step steps
		public static readonly StepString siaCdaDgnMethodPathAutopsyID = new StepString("CdaDgnMethodPathAutopsyID");
		public static readonly StepString sipCdaDgnMainPathAutopsy = new StepString("CdaDgnMainPathAutopsy");
		public static readonly StepString sipEhrRusNk0445 = new StepString("EhrRusNk0445");
		/// <summary>
		/// Step for the child list, used both as the key into the required-attribute paths and as
		/// the target passed to Validate.
		/// </summary>
		public static readonly StepString sicCdaDgnMethodChildPathAutopsys = new StepString("CdaDgnMethodChildPathAutopsys");
		#endregion
		
		#region Required attributes
		/// <summary>
		/// Starts from the base paths and adds to them only under a ValidationContext. Any other
		/// RequiredAttributeContext gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection list = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				// Fetches the child entity's required attributes by name and files them under the
				// child-list step. A child that lacks one of those attributes is therefore
				// reported as part of validating this record. The literal must match
				// CDA_DGN_METHOD_CHILD_PATH_AUTOPSY._Entity.
				list.GetCollection(sicCdaDgnMethodChildPathAutopsys).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_METHOD_CHILD_PATH_AUTOPSY", context));
			}

			return list;
		}
		#endregion

		#region Validation
		/// <summary>
		/// Adds to the errors produced by the base rather than replacing them. The same list is
		/// returned, whether or not children were checked.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection list = base.InternalValidate(context);

			// The Count check means an empty child list triggers no per-child validation and no
			// error. For example, with two children, Validate runs on the list and any child
			// errors are appended to list.
			if (CdaDgnMethodChildPathAutopsys.Count > 0) Validate(context, sicCdaDgnMethodChildPathAutopsys, list);
		
			return list;
		}
		#endregion

	}
	#endregion

}
