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
	public class REMOTE_DIRECTION : AKUZDataObject
	{
		#region Attributes names
		public const string aRemoteDirectionID = "RemoteDirectionID";
		public const string cRemoteDirectionEntity = "RemoteDirectionEntity";
		public const string cRemoteDirectionHistoryEntrys = "RemoteDirectionHistoryEntrys";
		public const string cRemoteEntrys = "RemoteEntrys";
		public const string chDirectionType = "DirectionType";
		public const string chEmployment = "Employment";
		public const string chPolicyForm = "PolicyForm";
		public const string chPriority = "Priority";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pInsuranceCompany = "InsuranceCompany";
		public const string pPatientAddress = "PatientAddress";
		public const string pRemoteUser = "RemoteUser";
		#endregion

		#region Object description
		public const string ObjectDescription = "REMOTE_DIRECTION";
		public const string _Entity = "AKUZ.REMOTE_DIRECTION";
		#endregion

		#region Constructors
		public REMOTE_DIRECTION() : base(_Entity)
		{
		}

		protected REMOTE_DIRECTION(string DataName) : base(DataName)
		{
		}

		protected REMOTE_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REMOTE_DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_DIRECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_DIRECTION(DataName);
		}
		#endregion

		#region Fields
		public GuidField RemoteDirectionID
		{
			get { return (GuidField)Fields[aRemoteDirectionID]; }
		}

		public ChildList RemoteDirectionEntity
		{
			get { return (ChildList)Fields[cRemoteDirectionEntity]; }
		}

		public ChildList RemoteDirectionHistoryEntrys
		{
			get { return (ChildList)Fields[cRemoteDirectionHistoryEntrys]; }
		}

		public ChildList RemoteEntrys
		{
			get { return (ChildList)Fields[cRemoteEntrys]; }
		}

		public ChoiceField DirectionType
		{
			get { return (ChoiceField)Fields[chDirectionType]; }
		}

		public ChoiceField Employment
		{
			get { return (ChoiceField)Fields[chEmployment]; }
		}

		public ChoiceField PolicyForm
		{
			get { return (ChoiceField)Fields[chPolicyForm]; }
		}

		public ChoiceField Priority
		{
			get { return (ChoiceField)Fields[chPriority]; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public INSURANCE_COMPANY InsuranceCompany
		{
			get { return (INSURANCE_COMPANY)Fields[pInsuranceCompany].Value; }
			set { Fields[pInsuranceCompany].Value = value; }
		}

		public PATIENT_ADDRESS PatientAddress
		{
			get { return (PATIENT_ADDRESS)Fields[pPatientAddress].Value; }
			set { Fields[pPatientAddress].Value = value; }
		}

		public REMOTE_USER RemoteUser
		{
			get { return (REMOTE_USER)Fields[pRemoteUser].Value; }
			set { Fields[pRemoteUser].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static REMOTE_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REMOTE_DIRECTION)BaseObject.GetInstance(_Entity, isNew) : (REMOTE_DIRECTION)apartment.GetInstance(_Entity, isNew);
		}

		public static REMOTE_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REMOTE_DIRECTION)BaseObject.GetInstance(_Entity, primaryKey) : (REMOTE_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRemoteDirectionID = new StepString(aRemoteDirectionID);
		public static readonly StepString sicRemoteDirectionEntity = new StepString(cRemoteDirectionEntity);
		public static readonly StepString sicRemoteDirectionHistoryEntrys = new StepString(cRemoteDirectionHistoryEntrys);
		public static readonly StepString sicRemoteEntrys = new StepString(cRemoteEntrys);
		public static readonly StepString sichDirectionType = new StepString(chDirectionType);
		public static readonly StepString sichEmployment = new StepString(chEmployment);
		public static readonly StepString sichPolicyForm = new StepString(chPolicyForm);
		public static readonly StepString sichPriority = new StepString(chPriority);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipInsuranceCompany = new StepString(pInsuranceCompany);
		public static readonly StepString sipPatientAddress = new StepString(pPatientAddress);
		public static readonly StepString sipRemoteUser = new StepString(pRemoteUser);
		#endregion
	}
}
