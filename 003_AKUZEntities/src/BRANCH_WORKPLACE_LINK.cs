/*
 * Represents a link that ties one branch to one workplace, with its own Guid identifier. Its
 * identifier is read through the inherited Fields collection by its string name, and the two
 * references are read and written through their fields' Value. Instances come from GetInstance,
 * which goes through an Apartment when one is given. Otherwise they are created by the framework
 * through KernelGetObject.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	#region class BRANCH_WORKPLACE_LINK

	[Serializable]
	public class BRANCH_WORKPLACE_LINK : AKUZDataObject
	{
		#region Constructors

		public BRANCH_WORKPLACE_LINK()
			: base(_Entity)
		{
		}

		protected BRANCH_WORKPLACE_LINK(string DataName)
			: base(DataName)
		{
		}

		protected BRANCH_WORKPLACE_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected BRANCH_WORKPLACE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BRANCH_WORKPLACE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passing DataName keeps the data name of the current object, whereas the public
			// constructor would use _Entity.
			return new BRANCH_WORKPLACE_LINK(DataName); //Использовать DataName текушего объекта
		}

		public const string aBranchWorkplaceLinkID = "BranchWorkplaceLinkID";
		/// <summary>
		/// Id
		/// </summary>
		public  GuidField BranchWorkplaceLinkID
		{
			// The cast throws InvalidCastException if the Fields entry under this name is not a
			// GuidField.
			get { return (GuidField) Fields[aBranchWorkplaceLinkID]; }
		}
		/// <summary>
		/// Филиал
		/// </summary>
		public const string pBranch = "Branch";
		/// <summary>
		/// Филиал
		/// </summary>
		public  BRANCH  Branch 
		{ 
			get { return (BRANCH) Fields[pBranch].Value; }
			// Both reference setters store the entity object itself in the field's Value.
			set { Fields[pBranch].Value = value; }
		}

		/// <summary>
		/// Справочник АКУЗ Рабочие места
		/// </summary>
		public const string pWorkplace = "Workplace";
		/// <summary>
		/// Справочник АКУЗ Рабочие места
		/// </summary>
		public  WORKPLACE  Workplace 
		{ 
			get { return (WORKPLACE) Fields[pWorkplace].Value; }
			set { Fields[pWorkplace].Value = value; }
		}

		/// <summary>
		/// Связка между филиалом и местом работы
		/// </summary>
		public const string _Entity = "AKUZ"+".BRANCH_WORKPLACE_LINK";
		/// <summary>
		/// GetInstance() with no arguments binds here and requests a new link. Pass an Apartment to
		/// create it inside that apartment instead of through the base-class lookup.
		/// </summary>
		public static BRANCH_WORKPLACE_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (BRANCH_WORKPLACE_LINK)GetInstance(_Entity, isNew);
			else
				return (BRANCH_WORKPLACE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// A primary key passed as object goes to this overload; a plain bool would bind to the
		/// overload above instead.
		/// </summary>
		public static BRANCH_WORKPLACE_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (BRANCH_WORKPLACE_LINK)GetInstance(_Entity, primaryKey);
			else
				return (BRANCH_WORKPLACE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		public const string ObjectDescription = "Связка между филиалом и местом работы";

//#insert
			public static readonly PriteTra.Expression.StepString siaBranchWorkplaceLinkID = new PriteTra.Expression.StepString("BranchWorkplaceLinkID");
			/// <summary>
			/// These step names equal the pBranch and pWorkplace constants and must be kept in line
			/// with them.
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipBranch = new PriteTra.Expression.StepString("Branch");
			public static readonly PriteTra.Expression.StepString sipWorkplace = new PriteTra.Expression.StepString("Workplace");
//#end-insert
	}
	#endregion
}
