/*
 * Declares a serializable entity with a single GUID key attribute and the standard creation and
 * lookup members. GetInstance picks its target by the apartment argument: BaseObject when it is
 * null, the apartment otherwise. It then casts the object returned for _Entity. KernelGetObject
 * lets the base create objects of this class, either from a description, apartment and key or from
 * the current data name.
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
	public class EHR_RUS_5DHJQNK98L : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5dhjqnk98lID = "EhrRus5dhjqnk98lID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_5DHJQNK98L";
		public const string _Entity = "EHR.EHR_RUS_5DHJQNK98L";
		#endregion

		#region Constructors
		public EHR_RUS_5DHJQNK98L() : base(_Entity)
		{
		}

		protected EHR_RUS_5DHJQNK98L(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5DHJQNK98L(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5DHJQNK98L(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5DHJQNK98L(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Only DataName is carried into the new object; this override passes no field values.
			return new EHR_RUS_5DHJQNK98L(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5dhjqnk98lID
		{
			get { return (GuidField)Fields[aEhrRus5dhjqnk98lID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5DHJQNK98L GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so a bare GetInstance() passes true. The flag goes to the
			// target unchanged.
			return apartment == null ? (EHR_RUS_5DHJQNK98L)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5DHJQNK98L)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5DHJQNK98L GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5DHJQNK98L)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5DHJQNK98L)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5dhjqnk98lID = new StepString(aEhrRus5dhjqnk98lID);
		#endregion
	}
}
