using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionExaminationSpecialistDoctorsID = "CdaSectionExaminationSpecialistDoctorsID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство ссылка для отношения Целесообразные врачи специалистов";
		public const string _Entity = "AKUZ.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS";
		#endregion

		#region Constructors
		public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS() : base(_Entity)
		{
		}

		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionExaminationSpecialistDoctorsID
		{
			get { return (GuidField)Fields[aCdaSectionExaminationSpecialistDoctorsID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionExaminationSpecialistDoctorsID = new StepString(aCdaSectionExaminationSpecialistDoctorsID);
		#endregion
	}
}
