/*
 * Declares a serializable entity with a GUID key, an integer IdEHR and a ParentID link to another
 * object of the same class. The key and IdEHR are exposed as typed fields. ParentID goes through
 * its field's Value, so a parent object can be read or assigned directly, and its StepString
 * allows expressions over the link. GetInstance creates or fetches objects by _Entity through
 * BaseObject or a supplied Apartment.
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
	public class EHR_RUS_5HI70R6MCM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5hi70r6mcmID = "EhrRus5hi70r6mcmID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// It has the p prefix because it holds an object rather than a scalar, like the link
		/// attributes in the other entities here.
		/// </summary>
		public const string pParentID = "ParentID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Источник данных запроса к ЕГИСЗ";
		public const string _Entity = "EHR.EHR_RUS_5HI70R6MCM";
		#endregion

		#region Constructors
		public EHR_RUS_5HI70R6MCM() : base(_Entity)
		{
		}

		protected EHR_RUS_5HI70R6MCM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5HI70R6MCM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5HI70R6MCM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5HI70R6MCM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5HI70R6MCM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5hi70r6mcmID
		{
			get { return (GuidField)Fields[aEhrRus5hi70r6mcmID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// The parent entry (the book is a tree).
		/// </summary>
		public EHR_RUS_5HI70R6MCM ParentID
		{
			// A null Value is returned as null. A stored object of any other class makes the cast
			// throw.
			get { return (EHR_RUS_5HI70R6MCM)Fields[pParentID].Value; }
			set { Fields[pParentID].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5HI70R6MCM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5HI70R6MCM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5HI70R6MCM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5HI70R6MCM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5HI70R6MCM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5HI70R6MCM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5hi70r6mcmID = new StepString(aEhrRus5hi70r6mcmID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Expression handle for the parent link, built from the same constant as the property.
		/// </summary>
		public static readonly StepString sipParentID = new StepString(pParentID);
		#endregion
	}
}
