/*
 * Declares the serializable EHR_RUS_FS7OH43L40 entity on EHRDataObject with a single Guid
 * attribute. Construction passes _Entity to the base, and GetInstance asks BaseObject, or a
 * supplied Apartment, for the same name and casts the result. The attribute-name constant keys the
 * property's Fields lookup and builds the StepString. The KernelGetObject overrides return
 * instances of this class to the base.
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
	public class EHR_RUS_FS7OH43L40 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFs7oh43l40ID = "EhrRusFs7oh43l40ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_FS7OH43L40";
		public const string _Entity = "EHR.EHR_RUS_FS7OH43L40";
		#endregion

		#region Constructors
		public EHR_RUS_FS7OH43L40() : base(_Entity)
		{
		}

		protected EHR_RUS_FS7OH43L40(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FS7OH43L40(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Standard deserialization-constructor signature; with no fields of its own, the class
		/// leaves all restored state to the base.
		/// </summary>
		protected EHR_RUS_FS7OH43L40(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FS7OH43L40(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, not _Entity, so the new object matches the data name of
			// the one it came from.
			return new EHR_RUS_FS7OH43L40(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFs7oh43l40ID
		{
			get { return (GuidField)Fields[aEhrRusFs7oh43l40ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FS7OH43L40 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FS7OH43L40)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FS7OH43L40)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FS7OH43L40 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Null or a number such as 5 binds here as a primary key, since neither converts to
			// bool. A null result passes through the cast as null.
			return apartment == null ? (EHR_RUS_FS7OH43L40)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FS7OH43L40)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFs7oh43l40ID = new StepString(aEhrRusFs7oh43l40ID);
		#endregion
	}
}
