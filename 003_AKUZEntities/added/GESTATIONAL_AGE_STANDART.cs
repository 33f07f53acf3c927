// Added (no file declares it): the standard of care by the term of pregnancy that ArmExtension.10 names as the last
// parameter of ApplyPregnancyStandart (it passes none); no file reads an attribute of it.
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable together with the protected constructor taking SerializationInfo and
	/// StreamingContext, which hands both to the base, so an instance can be rebuilt from its
	/// serialized form.
	/// </summary>
	[Serializable]
	public class GESTATIONAL_AGE_STANDART : AKUZDataObject
	{
		#region Object description
		public const string ObjectDescription = "Стандарт по сроку беременности";
		/// <summary>
		/// The entity name that the public constructor and both GetInstance overloads pass on; new
		/// marks it as hiding any inherited _Entity, so GESTATIONAL_AGE_STANDART._Entity gives this
		/// value.
		/// </summary>
		public new const string _Entity = "AKUZ.GESTATIONAL_AGE_STANDART";
		#endregion

		#region Constructors
		public GESTATIONAL_AGE_STANDART() : base(_Entity)
		{
		}

		protected GESTATIONAL_AGE_STANDART(string DataName) : base(DataName)
		{
		}

		protected GESTATIONAL_AGE_STANDART(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected GESTATIONAL_AGE_STANDART(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return a GESTATIONAL_AGE_STANDART rather than a bare base object: this
		/// one keeps the description, apartment and key it is given, and the one below reuses this
		/// object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GESTATIONAL_AGE_STANDART(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new GESTATIONAL_AGE_STANDART(DataName);
		}
		#endregion

		#region Static object instances retrieving methods
		public static GESTATIONAL_AGE_STANDART GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (GESTATIONAL_AGE_STANDART)BaseObject.GetInstance(_Entity, isNew) : (GESTATIONAL_AGE_STANDART)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Taken when the argument is not a bool: a Guid key, for example, binds here, while
		/// GetInstance() or GetInstance(true) binds to the isNew overload above.
		/// </summary>
		public static GESTATIONAL_AGE_STANDART GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (GESTATIONAL_AGE_STANDART)BaseObject.GetInstance(_Entity, primaryKey) : (GESTATIONAL_AGE_STANDART)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
