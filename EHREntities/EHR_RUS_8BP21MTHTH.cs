/*
 * Wrapper for entity EHR.EHR_RUS_8BP21MTHTH, holding only a Guid key and a link to an
 * EHR_RUS_REF_BOOKS object. The key is exposed as a typed field. The link is read and written
 * through its field's Value, so callers work with the referenced entity itself. Instances come
 * from GetInstance via an Apartment or BaseObject.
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
	public class EHR_RUS_8BP21MTHTH : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus8bp21mththID = "EhrRus8bp21mththID";
		/// <summary>
		/// The p prefix marks the reference attribute, as opposed to the a-prefixed key.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_8BP21MTHTH";
		public const string _Entity = "EHR.EHR_RUS_8BP21MTHTH";
		#endregion

		#region Constructors
		public EHR_RUS_8BP21MTHTH() : base(_Entity)
		{
		}

		protected EHR_RUS_8BP21MTHTH(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_8BP21MTHTH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that only forwards to the base.
		/// </summary>
		protected EHR_RUS_8BP21MTHTH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_8BP21MTHTH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_8BP21MTHTH(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus8bp21mththID
		{
			get { return (GuidField)Fields[aEhrRus8bp21mththID]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Casts the field's Value. A null Value comes back as null, and an object of any other
			// class throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Only an EHR_RUS_REF_BOOKS or null can be assigned through this typed setter.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_8BP21MTHTH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8BP21MTHTH)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_8BP21MTHTH)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_8BP21MTHTH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Null apartment means the static BaseObject lookup; the cast throws if the returned
			// object is of another class.
			return apartment == null ? (EHR_RUS_8BP21MTHTH)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_8BP21MTHTH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus8bp21mththID = new StepString(aEhrRus8bp21mththID);
		/// <summary>
		/// Step identifier for the reference, named sip to match pEhrRusRefBooks.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
