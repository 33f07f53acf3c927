/*
 * Defines PERSON_SCHOOL, a PERSON_LINK subclass that adds a class number, a class letter and a
 * reference to a SCHOOL, while inheriting Person and the two dates. Its _Entity hides the parent
 * one and is passed up through PERSON_LINK's protected string constructor. Its KernelGetObject and
 * GetInstance versions keep every object it produces typed as PERSON_SCHOOL.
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
	public class PERSON_SCHOOL : PERSON_LINK
	{
		#region Constraсts
		/// <summary>
		/// These keys are added on top of those inherited from PERSON_LINK.
		/// </summary>
		public const string aClassNumber = "ClassNumber";
		public const string aClassLetter = "ClassLetter";
		public const string pSchool = "School";
		public const string ObjectDescription = "Связка персоны со школой";
		/// <summary>
		/// This hides PERSON_LINK._Entity inside this class.
		/// </summary>
		public const string _Entity = "AKUZ.PERSON_SCHOOL";

		#endregion

		#region Field Steps
		public static readonly StepString siaClassNumber = new StepString("ClassNumber");
		public static readonly StepString siaClassLetter = new StepString("ClassLetter");
		public static readonly StepString sipSchool = new StepString("School");
		#endregion

		#region Choices

		#endregion

		public PERSON_SCHOOL() : base(_Entity)
		{}

		#region kernel members

		protected PERSON_SCHOOL(string DataName) : base(DataName) {}

		protected PERSON_SCHOOL(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue
			) : base(od, apartment, pkValue){}

		protected PERSON_SCHOOL(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue)
		{
			// Overriding both KernelGetObject methods keeps copies as PERSON_SCHOOL rather than
			// PERSON_LINK.
			return new PERSON_SCHOOL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PERSON_SCHOOL(this.DataName);
		}

		#endregion

		#region Fields

		#region ClassNumber(System.Int32)

		/// <summary>
		/// Number and letter are kept in separate fields: ClassNumber is an IntField and
		/// ClassLetter a StringField.
		/// </summary>
		public IntField ClassNumber
		{
			get{ return (IntField)Fields[aClassNumber];
			}
		}
		#endregion

		#region ClassLetter(System.String)

		public StringField ClassLetter
		{
			get{ return (StringField)Fields[aClassLetter];
			}
		}

		#endregion

		#region School(AKUZ.Entities.SCHOOL)

		public SCHOOL School
		{
			// A null Value yields null, and a non-SCHOOL Value throws InvalidCastException.
			get{ return (SCHOOL)(Fields[pSchool].Value); }
			set{ Fields[pSchool].Value = (SCHOOL)value; }
		}
	

		#endregion


		#endregion

		#region GetInstance operators
		/// <summary>
		/// Static and marked new, so PERSON_SCHOOL.GetInstance requests AKUZ.PERSON_SCHOOL, while
		/// PERSON_LINK.GetInstance still returns the parent entity.
		/// </summary>
		public static new PERSON_SCHOOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERSON_SCHOOL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PERSON_SCHOOL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload above instead of this one.
		/// </summary>
		public static new PERSON_SCHOOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERSON_SCHOOL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PERSON_SCHOOL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
