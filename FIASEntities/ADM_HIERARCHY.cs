/*
 * Describes the FIAS.ADM_HIERARCHY entity as a VCLibDataObject whose attributes pair an object
 * identifier and a parent identifier with a set of string code parts. Each property fetches its
 * field from the inherited Fields collection by a constant name and casts it. The static
 * GetInstance methods obtain new or key-loaded objects from BaseObject or from a given Apartment,
 * and the casts there rely on the KernelGetObject overrides. StepString fields repeat each
 * attribute name.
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

namespace FIAS.Entities
{
	[Serializable]
	public class ADM_HIERARCHY : VCLibDataObject
	{
		#region Attributes names
		public const string aID = "ID";
		public const string aOBJECTID = "OBJECTID";
		/// <summary>
		/// PARENTOBJID is read as a LongField, the same type as OBJECTID, so parent and child
		/// identifiers can be compared without conversion.
		/// </summary>
		public const string aPARENTOBJID = "PARENTOBJID";
		public const string aREGIONCODE = "REGIONCODE";
		public const string aAREACODE = "AREACODE";
		public const string aCITYCODE = "CITYCODE";
		public const string aPLACECODE = "PLACECODE";
		public const string aPLANCODE = "PLANCODE";
		public const string aSTREETCODE = "STREETCODE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Иерархия в административном делении ГАР";
		public const string _Entity = "FIAS.ADM_HIERARCHY";
		#endregion

		#region Constructors
		public ADM_HIERARCHY() : base(_Entity)
		{
		}

		/// <summary>
		/// This constructor allows a data name other than _Entity. KernelGetObject() passes the
		/// current DataName through it, so a copy keeps whatever name its source had.
		/// </summary>
		protected ADM_HIERARCHY(string DataName) : base(DataName)
		{
		}

		protected ADM_HIERARCHY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ADM_HIERARCHY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADM_HIERARCHY(od, apartment, pkValue);
		}

		/// <summary>
		/// The new object is built from the current instance's DataName, not from _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ADM_HIERARCHY(DataName);
		}
		#endregion

		#region Fields
		public LongField ID
		{
			get { return (LongField)Fields[aID]; }
		}

		public LongField OBJECTID
		{
			get { return (LongField)Fields[aOBJECTID]; }
		}

		public LongField PARENTOBJID
		{
			get { return (LongField)Fields[aPARENTOBJID]; }
		}

		/// <summary>
		/// The code parts are StringField values, unlike the LongField identifiers above. Each cast
		/// still throws if the stored field is of a different type.
		/// </summary>
		public StringField REGIONCODE
		{
			get { return (StringField)Fields[aREGIONCODE]; }
		}

		public StringField AREACODE
		{
			get { return (StringField)Fields[aAREACODE]; }
		}

		public StringField CITYCODE
		{
			get { return (StringField)Fields[aCITYCODE]; }
		}

		public StringField PLACECODE
		{
			get { return (StringField)Fields[aPLACECODE]; }
		}

		public StringField PLANCODE
		{
			get { return (StringField)Fields[aPLANCODE]; }
		}

		public StringField STREETCODE
		{
			get { return (StringField)Fields[aSTREETCODE]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static ADM_HIERARCHY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The result is cast to ADM_HIERARCHY, which throws InvalidCastException if the
			// factory returns an object of another class. A null result stays null.
			return apartment == null ? (ADM_HIERARCHY)BaseObject.GetInstance(_Entity, isNew) : (ADM_HIERARCHY)apartment.GetInstance(_Entity, isNew);
		}

		public static ADM_HIERARCHY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key goes straight to the factory. With a null apartment, BaseObject resolves it;
			// otherwise the given Apartment does.
			return apartment == null ? (ADM_HIERARCHY)BaseObject.GetInstance(_Entity, primaryKey) : (ADM_HIERARCHY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Only siaID is marked with ObjectPropertyKey.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaID = new StepString(aID);
		public static readonly StepString siaOBJECTID = new StepString(aOBJECTID);
		public static readonly StepString siaPARENTOBJID = new StepString(aPARENTOBJID);
		public static readonly StepString siaREGIONCODE = new StepString(aREGIONCODE);
		public static readonly StepString siaAREACODE = new StepString(aAREACODE);
		public static readonly StepString siaCITYCODE = new StepString(aCITYCODE);
		public static readonly StepString siaPLACECODE = new StepString(aPLACECODE);
		public static readonly StepString siaPLANCODE = new StepString(aPLANCODE);
		public static readonly StepString siaSTREETCODE = new StepString(aSTREETCODE);
		#endregion
	}
}
