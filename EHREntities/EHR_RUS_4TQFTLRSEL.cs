/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4TQFTLRSEL" with a Guid key field, a string
 * NameEHR field and a reference to an EHR_RUS_REF_BOOKS object. The static GetInstance overloads
 * send _Entity to the BaseObject factory, or to a given Apartment. The KernelGetObject overrides
 * make base-class creation return this class. All three properties are keyed into the inherited
 * Fields collection by the constants declared at the top.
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
	public class EHR_RUS_4TQFTLRSEL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4tqftlrselID = "EhrRus4tqftlrselID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the a-prefixed names, this key's property works on the field's Value rather than
		/// returning the field object.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Вид хирургического доступа (по справочнику ЕЭПЗ)";
		public const string _Entity = "EHR.EHR_RUS_4TQFTLRSEL";
		#endregion

		#region Constructors
		public EHR_RUS_4TQFTLRSEL() : base(_Entity)
		{
		}

		protected EHR_RUS_4TQFTLRSEL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4TQFTLRSEL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4TQFTLRSEL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4TQFTLRSEL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4TQFTLRSEL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4tqftlrselID
		{
			get { return (GuidField)Fields[aEhrRus4tqftlrselID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// The getter casts the stored Value to EHR_RUS_REF_BOOKS. A null Value yields null, and an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// The setter writes straight into the field's Value. Assigning null stores null there.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null, the BaseObject factory handles the request; otherwise the apartment
		/// does. The cast throws on a result of another type.
		/// </summary>
		public static EHR_RUS_4TQFTLRSEL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4TQFTLRSEL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4TQFTLRSEL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_4TQFTLRSEL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4TQFTLRSEL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4TQFTLRSEL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus4tqftlrselID = new StepString(aEhrRus4tqftlrselID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Wraps the reference attribute name as a StepString, built once alongside the two
		/// attribute wrappers above.
		/// </summary>
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
