/*
 * Typed wrapper for the EHR.EHR_RUS_7NC9NHBR0S entity. It exposes a Guid key and a string NameEHR
 * as typed views over the inherited Fields collection. Instances are obtained through BaseObject
 * or through a given Apartment. Each attribute-name constant keys both a Fields lookup and a
 * static StepString, so the two always change together.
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
	public class EHR_RUS_7NC9NHBR0S : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Public const strings are copied into calling code at build time, so other assemblies see
		/// a changed value only after they are rebuilt.
		/// </summary>
		public const string aEhrRus7nc9nhbr0sID = "EhrRus7nc9nhbr0sID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_7NC9NHBR0S";
		public const string _Entity = "EHR.EHR_RUS_7NC9NHBR0S";
		#endregion

		#region Constructors
		public EHR_RUS_7NC9NHBR0S() : base(_Entity)
		{
		}

		protected EHR_RUS_7NC9NHBR0S(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_7NC9NHBR0S(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_7NC9NHBR0S(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Framework hook that builds this subclass. The casts in GetInstance throw
			// InvalidCastException whenever the object they get back is not of this class.
			return new EHR_RUS_7NC9NHBR0S(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the instance's own DataName rather than _Entity. A copy of an object built
			// with the protected string constructor therefore keeps that name.
			return new EHR_RUS_7NC9NHBR0S(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus7nc9nhbr0sID
		{
			// The cast throws InvalidCastException if the field stored under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRus7nc9nhbr0sID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_7NC9NHBR0S GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects the static BaseObject lookup; otherwise the apartment
			// resolves the instance. GetInstance() with no arguments lands here with isNew = true.
			return apartment == null ? (EHR_RUS_7NC9NHBR0S)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_7NC9NHBR0S)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_7NC9NHBR0S GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_7NC9NHBR0S)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_7NC9NHBR0S)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus7nc9nhbr0sID = new StepString(aEhrRus7nc9nhbr0sID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
