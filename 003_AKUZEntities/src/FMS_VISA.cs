/*
 * Visa record that extends FMS_CONFIRMING_DOCUMENT. It adds a stay duration, a string ID, an
 * invitation number and three pointers to lookup entities: category, multiplicity and visit
 * purpose. It also has one child table, VisaProlongations. Scalars are typed fields and pointers
 * are objects stored in a field's Value. The child table is a ChildList, and all three kinds are
 * fetched from the inherited Fields collection by the matching string constant. GetInstance
 * creates or fetches visas by the _Entity name, through BaseObject or an Apartment.
 */
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using System;
using System.ComponentModel;
using VCLib.SDProcessing;
	
namespace AKUZ.Entities
{
			[Serializable()]
	public class FMS_VISA : FMS_CONFIRMING_DOCUMENT
	{
		#region Constructors

		/// <summary>
		/// Passes this entity's name to FMS_CONFIRMING_DOCUMENT; the literal repeats _Entity.
		/// </summary>
		public FMS_VISA() : base("AKUZ.FMS_VISA")
		{
		}

		protected FMS_VISA(string DataName) : base(DataName)
		{
		}

		protected FMS_VISA(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected FMS_VISA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Overriden methods and properties

		/// <summary>
		/// Factory hook override so that objects built through it are FMS_VISA.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FMS_VISA(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Builds an empty visa under the same DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FMS_VISA(DataName);
		}

		/// <summary>
		/// Goes to the static BaseObject.GetInstance when apartment is null, otherwise to the
		/// apartment. The cast passes null through and throws InvalidCastException for any other
		/// type.
		/// </summary>
		public new static FMS_VISA GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_VISA)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (FMS_VISA)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing and cast as above, keyed by primary key instead of isNew.
		/// </summary>
		public new static FMS_VISA GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_VISA)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FMS_VISA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Constants

		#region Entity

		public const string ObjectDescription = "Виза (ФМС)";
		public const string _Entity = "AKUZ.FMS_VISA";
		#endregion Entity

		#region Attributes

		/// <summary>
		/// Attribute keys this class adds on top of FMS_CONFIRMING_DOCUMENT.
		/// </summary>
		public const string aStayDuration = "StayDuration";
		/// <summary>
		/// Here ID is a string attribute, and its property returns a StringField, whereas the
		/// lookup entities such as FMS_VISA_CATEGORY use an IntField for ID.
		/// </summary>
		public const string aID = "ID";
		public const string aInvitationNumber = "InvitationNumber";
		#endregion

		#region Pointers

		/// <summary>
		/// Pointer keys; each Fields entry holds the referenced lookup object in Value.
		/// </summary>
		public const string pVisaCategory = "VisaCategory";
		public const string pVisaMultiplicity = "VisaMultiplicity";
		public const string pVisaVisitPurpose = "VisaVisitPurpose";
		#endregion

		#region Child tables

		/// <summary>
		/// Key of the child table; its Fields entry is itself the collection.
		/// </summary>
		public const string cVisaProlongations = "VisaProlongations";
		#endregion

		#region Enums
		#endregion

		#region Conditions
		#endregion
		#endregion

		#region Fields

		/// <summary>
		/// Integer field wrapper; the unit of the duration is not fixed by this class.
		/// </summary>
		public PriteTra.Common.Fields.IntField StayDuration
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aStayDuration];
			}
		}

		public PriteTra.Common.Fields.StringField ID
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aID];
			}
		}

		public PriteTra.Common.Fields.StringField InvitationNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aInvitationNumber];
			}
		}
		#endregion

		#region Pointers

		/// <summary>
		/// The getter casts Value to FMS_VISA_CATEGORY, so null reads back as null. The setter
		/// stores the object as given.
		/// </summary>
		public FMS_VISA_CATEGORY VisaCategory
		{
			get
			{
				return (FMS_VISA_CATEGORY)Fields[pVisaCategory].Value;
			}
			set
			{
				Fields[pVisaCategory].Value = value;
			}
		}

		public FMS_VISA_MULTIPLICITY VisaMultiplicity
		{
			get
			{
				return (FMS_VISA_MULTIPLICITY)Fields[pVisaMultiplicity].Value;
			}
			set
			{
				Fields[pVisaMultiplicity].Value = value;
			}
		}

		public FMS_VISA_VISIT_PURPOSE VisaVisitPurpose
		{
			get
			{
				return (FMS_VISA_VISIT_PURPOSE)Fields[pVisaVisitPurpose].Value;
			}
			set
			{
				Fields[pVisaVisitPurpose].Value = value;
			}
		}
		#endregion

		#region Child tables

		/// <summary>
		/// Has no setter. Callers change the contents of the returned ChildList rather than replace
		/// it, and the cast throws InvalidCastException if the entry is not a ChildList.
		/// </summary>
		public PriteTra.Common.Collections.ChildList VisaProlongations
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cVisaProlongations];
			}
		}
		#endregion

		#region Steps

		#region Table fields

		/// <summary>
		/// Step names equal to the attribute keys.
		/// </summary>
		public static readonly StepString siaStayDuration = new StepString("StayDuration");
		public static readonly StepString siaID = new StepString("ID");
		public static readonly StepString siaInvitationNumber = new StepString("InvitationNumber");
		#endregion

		#region Pointers

		public static readonly StepString sipVisaCategory = new StepString("VisaCategory");
		public static readonly StepString sipVisaMultiplicity = new StepString("VisaMultiplicity");
		public static readonly StepString sipVisaVisitPurpose = new StepString("VisaVisitPurpose");
		#endregion

		#region Child tables

		/// <summary>
		/// Step name for the child table, equal to cVisaProlongations.
		/// </summary>
		public static readonly StepString sicVisaProlongations = new StepString("VisaProlongations");
		#endregion
		#endregion
	}
}
