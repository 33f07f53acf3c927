using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Основной счет-реестр стационара</summary>
	public partial class HOSPITAL_REESTR_MAIN : HOSPITAL_REESTR
	{
		///<summary>Типизированный псевдоним для поля Number</summary>
		public static readonly StepString siaNumber = new StepString("Number");

		///<summary>Типизированный псевдоним для поля DateBegin</summary>
		public static readonly StepString siaDateBegin = new StepString("DateBegin");

		///<summary>Типизированный псевдоним для поля DateEnd</summary>
		public static readonly StepString siaDateEnd = new StepString("DateEnd");

		///<summary>Типизированный псевдоним для поля FileVersion</summary>
		public static readonly StepString siaFileVersion = new StepString("FileVersion");

		///<summary>Типизированный псевдоним для поля FreeItemCount</summary>
		public static readonly StepString siaFreeItemCount = new StepString("FreeItemCount");

		///<summary>Типизированный псевдоним для поля TotalCost</summary>
		public static readonly StepString siaTotalCost = new StepString("TotalCost");

		///<summary>Типизированный псевдоним для поля Code</summary>
		public static readonly StepString siaCode = new StepString("Code");

		///<summary>Типизированный псевдоним для поля MedicalCareType</summary>
		public static readonly StepString sichMedicalCareType = new StepString("MedicalCareType");

		///<summary>Типизированный псевдоним для поля VmpType</summary>
		public static readonly StepString sichVmpType = new StepString("VmpType");

		///<summary>Типизированный псевдоним для поля Contract</summary>
		public static readonly StepString sipContract = new StepString("Contract");

		///<summary>Типизированный псевдоним для поля LpuMain</summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");

		///<summary>Типизированный псевдоним для поля HospitalReestrActs</summary>
		public static readonly StepString sicHospitalReestrActs = new StepString("HospitalReestrActs");

		///<summary>Типизированный псевдоним для поля HospitalReestrCorrs</summary>
		public static readonly StepString sicHospitalReestrCorrs = new StepString("HospitalReestrCorrs");

		///<summary>Типизированный псевдоним для поля HospitalReestrItemsAll</summary>
		public static readonly StepString sicHospitalReestrItemsAll = new StepString("HospitalReestrItemsAll");

		/////////////////////////////////////////////////////////
		///Значения поля MedicalCareType
		/////////////////////////////////////////////////////////
		public static class _MedicalCareType
		{
			/// <summary>
			/// Values listed for MedicalCareType. Initialize sets new registers to _0, so a fresh
			/// object already holds a listed value rather than null.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/////////////////////////////////////////////////////////
		///Значения поля VmpType
		/////////////////////////////////////////////////////////
		public static class _VmpType
		{
			/// <summary>
			/// Values listed for VmpType. Zero is a real choice here. The validation in this class
			/// checks IsNull, so a register with VmpType 0 counts as filled.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

	}
}
