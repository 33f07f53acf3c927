/*
 * Declares a serializable entity with a GUID key, a code, a second GUID EhrRusID, an integer id, a
 * name, a link to an EHR_RUS_REF_BOOKS object and a DATEOUT date-time. Scalar attributes are
 * returned as typed field objects from the inherited Fields collection, while the link is read and
 * written through its field's Value. Each attribute name is one constant shared by its accessor
 * and its StepString. GetInstance creates or fetches objects by _Entity through BaseObject or a
 * supplied Apartment.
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
	public class EHR_RUS_5P7QT9V2NB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5p7qt9v2nbID = "EhrRus5p7qt9v2nbID";
		public const string aCodeEHR = "CodeEHR";
		/// <summary>
		/// A second GUID besides the key. It is exposed only as a GuidField, and no object is
		/// resolved from it here.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Указатель \"Документ\"";
		public const string _Entity = "EHR.EHR_RUS_5P7QT9V2NB";
		#endregion

		#region Constructors
		public EHR_RUS_5P7QT9V2NB() : base(_Entity)
		{
		}

		protected EHR_RUS_5P7QT9V2NB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5P7QT9V2NB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5P7QT9V2NB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5P7QT9V2NB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5P7QT9V2NB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5p7qt9v2nbID
		{
			get { return (GuidField)Fields[aEhrRus5p7qt9v2nbID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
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
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			// Setting replaces the field's Value with the given object. Passing null stores null,
			// since nothing here intercepts it.
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5P7QT9V2NB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5P7QT9V2NB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5P7QT9V2NB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5P7QT9V2NB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5P7QT9V2NB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5P7QT9V2NB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5p7qt9v2nbID = new StepString(aEhrRus5p7qt9v2nbID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion

		#region Attributes the client forms use (2)
		public const string aDATEOUT = "DATEOUT";
		/// <summary>
		/// The fully qualified names resolve to the same PriteTra types the usings bring in. The
		/// name constant, accessor and StepString follow the pattern of the attributes above, so
		/// DATEOUT can be used in expressions like any other attribute.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField DATEOUT
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDATEOUT]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDATEOUT = new global::PriteTra.Expression.StepString(aDATEOUT);
		#endregion
	}
}
