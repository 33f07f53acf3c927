/*
 * Gives typed access to the EHR.EHR_RUS_GRP472 entity: a Guid key, an integer IdEHR, a string
 * NameEHR, a string NAME_FULL and a reference to an EHR_RUS_REF_BOOKS object. Besides the field
 * accessors and GetInstance overloads, it has two lookups that turn a code into a record. Both
 * pass the code to FindByIdEHR, which queries the entity on its IdEHR attribute through the
 * siaIdEHR step and returns the first row. The StepString constants therefore serve as names for
 * callers and also as the means by which this class builds its own query.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_GRP472 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGrp472ID = "EhrRusGrp472ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связка: Лабораторный показатель - EHR_RUS_GRP472 (LaboratoryIndicatorReslab_EhrRusGrp472)";
		public const string _Entity = "EHR.EHR_RUS_GRP472";
		#endregion

		#region Constructors
		public EHR_RUS_GRP472() : base(_Entity)
		{
		}

		protected EHR_RUS_GRP472(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_GRP472(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_GRP472(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_GRP472(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_GRP472(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGrp472ID
		{
			get { return (GuidField)Fields[aEhrRusGrp472ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Reads the referenced object from the field's Value. Null stays null through the
			// cast, and any other type throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GRP472 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GRP472)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GRP472)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GRP472 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GRP472)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GRP472)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// The reference record of a blood group, by the code of the local "BloodGroup" list (IdEHR); null when there is none.
		/// </summary>
		public static EHR_RUS_GRP472 GetBloodGroupFromEnum(int code)
		{
			// Same query as GetRhFactorFromEnum. Which record comes back depends only on which
			// IdEHR value the code meets, not on the method called.
			return FindByIdEHR(code);
		}

		/// <summary>
		/// The reference record of an Rh factor, by the code of the local "Rhesus_factor" list (IdEHR); null when there is none.
		/// </summary>
		public static EHR_RUS_GRP472 GetRhFactorFromEnum(int code)
		{
			return FindByIdEHR(code);
		}

		/// <summary>
		/// Builds a criterion that pairs the IdEHR attribute with the code as a constant operand,
		/// runs it against _Entity and returns the first row, or null.
		/// </summary>
		private static EHR_RUS_GRP472 FindByIdEHR(int code)
		{
			Query query = new Query(_Entity, new Criterion(siaIdEHR, new ConstOperand(code)));
			// At most one record is asked for. If several records share an IdEHR, only one
			// returns, and no ordering is set here to decide which.
			query.Top = 1;
			var found = query.Run();
			// An empty result gives null instead of an index error, so callers of both lookups
			// must check for null.
			return found.Count > 0 ? (EHR_RUS_GRP472)found[0] : null;
		}

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGrp472ID = new StepString(aEhrRusGrp472ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use (2)
		public const string aNAME_FULL = "NAME_FULL";
		public global::PriteTra.Common.Fields.StringField NAME_FULL
		{
			// Read like the other fields: the cast throws InvalidCastException if the entry under
			// "NAME_FULL" is not a StringField.
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNAME_FULL]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNAME_FULL = new global::PriteTra.Expression.StepString(aNAME_FULL);
		#endregion
	}
}
