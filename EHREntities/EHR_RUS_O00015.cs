/*
 * Typed wrapper for the entity EHR.EHR_RUS_O00015. It holds a GUID key, an integer IdEHR, a
 * NameEHR string, a link to an EHR_RUS_REF_BOOKS object and a string attribute A1 read by client
 * forms. Accessors look up the inherited Fields collection by the name constants; only the
 * reference link goes through the field's Value. Instances come from the GetInstance factories,
 * which use an Apartment when one is given and BaseObject otherwise.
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
	public class EHR_RUS_O00015 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusO00015ID = "EhrRusO00015ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Внешний ключ таблицы EHR_RUS_O00015. Пробирка для эпидзаболевания";
		public const string _Entity = "EHR.EHR_RUS_O00015";
		#endregion

		#region Constructors
		public EHR_RUS_O00015() : base(_Entity)
		{
		}

		protected EHR_RUS_O00015(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_O00015(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_O00015(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_O00015(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_O00015(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusO00015ID
		{
			get { return (GuidField)Fields[aEhrRusO00015ID]; }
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
			// A null Value gives null, because casting null to a class succeeds; a value of any
			// other class makes the cast throw InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Stores the object itself in the field's Value; the property type limits it to
			// EHR_RUS_REF_BOOKS or null.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_O00015 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// An Apartment, when passed, supplies the object instead of BaseObject; a null
			// apartment means the static BaseObject path.
			return apartment == null ? (EHR_RUS_O00015)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_O00015)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_O00015 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_O00015)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_O00015)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusO00015ID = new StepString(aEhrRusO00015ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with "RU".</summary>
		public const string aA1 = "A1";
		/// <summary>
		/// Returned as the field object, so the stored text is reached through the field, not
		/// through this property.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField A1
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aA1]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaA1 = new global::PriteTra.Expression.StepString(aA1);
		#endregion
	}
}
