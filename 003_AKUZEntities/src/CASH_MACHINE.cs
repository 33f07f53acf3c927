/*
 * Defines the CASH_MACHINE entity as a typed view over an AKUZDataObject. Its values live in the
 * base Fields collection, keyed by the string constants declared at the top. ID and Name come back
 * as IntField and StringField objects, Branch is unwrapped to a BRANCH through the stored field's
 * Value, and UserCashMachineLinks is returned as a ChildList. The protected constructors and
 * KernelGetObject overrides let the base class build further CASH_MACHINE objects. The static
 * GetInstance methods obtain instances either from BaseObject or from a given Apartment.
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
	public class CASH_MACHINE : AKUZDataObject
	{
		#region Constraсts
		/// <summary>
		/// These are the keys for the Fields indexer. Every property below casts what the indexer
		/// returns for its key, so a key whose text no longer matches the model breaks the property
		/// that reads it.
		/// </summary>
		public const string aCashMachineID = "CashMachineID";
		public const string aName = "Name";
		public const string pBranch = "Branch";
		public const string cUserCashMachineLinks = "UserCashMachineLinks"; // -- > USER_CASH_MACHINE_LINK
		public const string ObjectDescription = "Кассовый аппарат";
		public const string _Entity = "AKUZ.CASH_MACHINE";

		#endregion

		#region Field Steps
		/// <summary>
		/// These carry the same names as the constants above, wrapped as StepString objects, and
		/// must be renamed together with them.
		/// </summary>
		public static readonly StepString siaCashMachineID = new StepString("CashMachineID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString sipBranch = new StepString("Branch");
		public static readonly StepString sicUserCashMachineLinks = new StepString("UserCashMachineLinks");
		#endregion

		#region Choices

		#endregion

		/// <summary>
		/// Passes _Entity as the data name, so a plain new CASH_MACHINE() is bound to
		/// AKUZ.CASH_MACHINE.
		/// </summary>
		public CASH_MACHINE() : base(_Entity)
		{}

		#region kernel members

		protected CASH_MACHINE(string DataName) : base(DataName) {}

		protected CASH_MACHINE(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue
			) : base(od, apartment, pkValue){}

		protected CASH_MACHINE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue)
		{
			return new CASH_MACHINE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Only the data name of this object is handed to the new instance; none of its field
			// values are passed on.
			return new CASH_MACHINE(this.DataName);
		}

		#endregion

		#region Fields

		#region CashMachineID(System.Int32)

		public IntField CashMachineID
		{
			get{ return (IntField)Fields[aCashMachineID];
			}
		}
		#endregion

		#region Name(System.String)

		public StringField Name
		{
			get{ return (StringField)Fields[aName];
			}
		}

		#endregion

		#region Branch(AKUZ.Entities.BRANCH)

		public BRANCH Branch
		{
			// A null Value casts to null, and a Value of any other type throws
			// InvalidCastException.
			get{ return (BRANCH)(Fields[pBranch].Value); }
			set{ Fields[pBranch].Value = (BRANCH)value; }
		}
	

		#endregion

		#region Collections

		// -- > USER_CASH_MACHINE_LINK
		public ChildList UserCashMachineLinks
		{
			get{ return (ChildList)Fields[cUserCashMachineLinks]; }
		}
		#endregion

		#endregion

		#region GetInstance operators
		/// <summary>
		/// With no Apartment the object comes from BaseObject's static factory, otherwise from that
		/// Apartment. The result is cast to CASH_MACHINE, so whatever is registered under _Entity
		/// has to produce this type. Calling GetInstance() with no arguments picks this overload
		/// with isNew true.
		/// </summary>
		public static new CASH_MACHINE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CASH_MACHINE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CASH_MACHINE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks an object up by primary key. A bool argument binds to the overload above instead,
		/// so a bool key has to be passed as object.
		/// </summary>
		public static new CASH_MACHINE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CASH_MACHINE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CASH_MACHINE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
