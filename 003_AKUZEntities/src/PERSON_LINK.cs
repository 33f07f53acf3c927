/*
 * Defines PERSON_LINK, an entity holding a PERSON reference plus BeginDate and EndDate fields.
 * PERSON_LPU and PERSON_SCHOOL derive from it and each adds one reference of its own. Those
 * subclasses call the protected string constructor with their own _Entity. Each also overrides
 * both KernelGetObject methods, so objects built by the base keep the subclass type. GetInstance
 * here asks for AKUZ.PERSON_LINK itself.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PERSON_LINK : AKUZDataObject
	{
		#region Constraсts
		/// <summary>
		/// These keys are shared with subclasses, which inherit these properties unchanged.
		/// </summary>
		public const string aPersonLinkID = "PersonLinkID";
		public const string aBeginDate = "BeginDate";
		public const string aEndDate = "EndDate";
		public const string pPerson = "Person";
		public const string ObjectDescription = "Связка персоны";
		public const string _Entity = "AKUZ.PERSON_LINK";

		#endregion

		#region Field Steps
		public static readonly StepString siaPersonLinkID = new StepString("PersonLinkID");
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
		public static readonly StepString siaEndDate = new StepString("EndDate");
		public static readonly StepString sipPerson = new StepString("Person");
		#endregion

		#region Choices

		#endregion

		/// <summary>
		/// Subclasses do not pass through this constructor; they use the protected string
		/// constructor so they can supply their own entity name.
		/// </summary>
		public PERSON_LINK() : base(_Entity)
		{}

		#region kernel members

		/// <summary>
		/// PERSON_LPU and PERSON_SCHOOL pass their own _Entity through here, which lets one class
		/// hierarchy carry several entity names.
		/// </summary>
		protected PERSON_LINK(string DataName) : base(DataName) {}

		protected PERSON_LINK(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue
			) : base(od, apartment, pkValue){}

		protected PERSON_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue)
		{
			return new PERSON_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// A subclass that did not override this would get a PERSON_LINK object bearing the
			// subclass's data name, which is why both subclasses replace it.
			return new PERSON_LINK(this.DataName);
		}

		#endregion

		#region Fields

		#region PersonLinkID(System.Guid)

		public GuidField PersonLinkID
		{
			get{ return (GuidField)Fields[aPersonLinkID];
			}
		}
		#endregion

		#region BeginDate(System.DateTime)

		public DateTimeField BeginDate
		{
			get{ return (DateTimeField)Fields[aBeginDate];
			}
		}
		#endregion

		#region EndDate(System.DateTime)

		public DateTimeField EndDate
		{
			get{ return (DateTimeField)Fields[aEndDate];
			}
		}



		#endregion

		#region Person(AKUZ.Entities.PERSON)

		public PERSON Person
		{
			// A null Value yields null, and a non-PERSON Value throws InvalidCastException.
			get{ return (PERSON)(Fields[pPerson].Value); }
			set{ Fields[pPerson].Value = (PERSON)value; }
		}
	

		#endregion


		#endregion

		#region GetInstance operators
		/// <summary>
		/// It always requests AKUZ.PERSON_LINK; subclasses hide this method with their own
		/// versions.
		/// </summary>
		public static new PERSON_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERSON_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PERSON_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static new PERSON_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERSON_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PERSON_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
