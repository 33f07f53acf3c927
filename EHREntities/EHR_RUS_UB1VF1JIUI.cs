/*
 * Represents an entity whose Guid key, string field and reference to an EHR_RUS_REF_BOOKS object
 * are stored in the inherited Fields collection under the name constants. Field properties hand
 * back field objects; EhrRusRefBooks gets and sets the referenced object through the field's
 * Value. Objects are made by the static GetInstance methods or by the base class through the
 * KernelGetObject overrides.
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
	public class EHR_RUS_UB1VF1JIUI : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Every accessor and StepString below depends on these exact strings matching the field
		/// names known to the base.
		/// </summary>
		public const string aEhrRusUb1vf1jiuiID = "EhrRusUb1vf1jiuiID";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на объект";
		public const string _Entity = "EHR.EHR_RUS_UB1VF1JIUI";
		#endregion

		#region Constructors
		public EHR_RUS_UB1VF1JIUI() : base(_Entity)
		{
		}

		protected EHR_RUS_UB1VF1JIUI(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_UB1VF1JIUI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization path: all stored data is handed to the base constructor, and this class
		/// adds nothing of its own.
		/// </summary>
		protected EHR_RUS_UB1VF1JIUI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets the base produce instances of this concrete class instead of a plain BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_UB1VF1JIUI(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_UB1VF1JIUI(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusUb1vf1jiuiID
		{
			get { return (GuidField)Fields[aEhrRusUb1vf1jiuiID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// The getter unwraps the field's Value; an empty reference comes back as null.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_UB1VF1JIUI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The default isNew of true asks for a new object; the apartment, when given, takes
			// over creation from the BaseObject factory.
			return apartment == null ? (EHR_RUS_UB1VF1JIUI)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_UB1VF1JIUI)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_UB1VF1JIUI GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_UB1VF1JIUI)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_UB1VF1JIUI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusUb1vf1jiuiID = new StepString(aEhrRusUb1vf1jiuiID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
