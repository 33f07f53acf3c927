/*
 * Defines a serializable entity on EHRDataObject with a Guid key and two string attributes,
 * NameEHR and CodeEHR. Each property casts the holder stored in the base Fields collection under
 * its name constant, and the same constants build the static StepString fields. The GetInstance
 * overloads return instances for _Entity from BaseObject or from a given Apartment.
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
	public class EHR_RUS_VLS373 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusVls373ID = "EhrRusVls373ID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// CodeEHR is declared as a string field, so its codes are read through StringField rather
		/// than IntField.
		/// </summary>
		public const string aCodeEHR = "CodeEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Название ячейки";
		public const string _Entity = "EHR.EHR_RUS_VLS373";
		#endregion

		#region Constructors
		public EHR_RUS_VLS373() : base(_Entity)
		{
		}

		protected EHR_RUS_VLS373(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VLS373(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_VLS373(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_VLS373(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_VLS373(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVls373ID
		{
			get { return (GuidField)Fields[aEhrRusVls373ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public StringField CodeEHR
		{
			// The cast to StringField throws InvalidCastException if the base stores another
			// holder type under CodeEHR.
			get { return (StringField)Fields[aCodeEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VLS373 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject, otherwise the supplied Apartment. GetInstance()
			// with no arguments lands here with isNew true.
			return apartment == null ? (EHR_RUS_VLS373)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VLS373)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VLS373 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VLS373)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VLS373)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVls373ID = new StepString(aEhrRusVls373ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		#endregion
	}
}
