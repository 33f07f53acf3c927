/*
 * Wraps the EHR.EHR_RUS_CHR367 entity as a typed, serializable object whose only attribute is a
 * Guid key. The public constructor and both static GetInstance methods use _Entity. GetInstance
 * obtains the object through BaseObject or a supplied Apartment and casts it here. The
 * KernelGetObject overrides create instances of this class for base code.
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
	public class EHR_RUS_CHR367 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusChr367ID = "EhrRusChr367ID";
		#endregion

		#region Object description
		/// <summary>
		/// Holds a Russian caption instead of the class name. Because it is a const, it is baked
		/// into callers at compile time, and they must be rebuilt to see a change.
		/// </summary>
		public const string ObjectDescription = "Вид медицинской экспертизы";
		public const string _Entity = "EHR.EHR_RUS_CHR367";
		#endregion

		#region Constructors
		public EHR_RUS_CHR367() : base(_Entity)
		{
		}

		protected EHR_RUS_CHR367(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CHR367(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CHR367(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CHR367(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CHR367(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusChr367ID
		{
			get { return (GuidField)Fields[aEhrRusChr367ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CHR367 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CHR367)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CHR367)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CHR367 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An argument typed as bool goes to the isNew overload even if it was meant as a key.
			// Only a value typed as object, such as a boxed bool, reaches this overload.
			return apartment == null ? (EHR_RUS_CHR367)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CHR367)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusChr367ID = new StepString(aEhrRusChr367ID);
		#endregion
	}
}
