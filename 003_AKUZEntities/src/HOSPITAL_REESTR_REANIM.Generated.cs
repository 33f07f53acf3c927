using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Элемент счета-реестра реанимации</summary>
	public partial class HOSPITAL_REESTR_REANIM : AKUZDataObject
	{
		///<summary>Типизированный псевдоним для поля HospitalReestrReanimID</summary>
		public static readonly StepString siaHospitalReestrReanimID = new StepString("HospitalReestrReanimID");

		///<summary>Типизированный псевдоним для поля NOMOTD_R</summary>
		public static readonly StepString siaNOMOTD_R = new StepString("NOMOTD_R");

		///<summary>Типизированный псевдоним для поля PROFK</summary>
		public static readonly StepString siaPROFK = new StepString("PROFK");

		///<summary>Типизированный псевдоним для поля DATIN</summary>
		public static readonly StepString siaDATIN = new StepString("DATIN");

		///<summary>Типизированный псевдоним для поля DATOUT</summary>
		public static readonly StepString siaDATOUT = new StepString("DATOUT");

		///<summary>Типизированный псевдоним для поля STO</summary>
		public static readonly StepString siaSTO = new StepString("STO");

		///<summary>Типизированный псевдоним для поля STO1</summary>
		public static readonly StepString siaSTO1 = new StepString("STO1");

		///<summary>Типизированный псевдоним для поля Formula</summary>
		public static readonly StepString siaFormula = new StepString("Formula");

		///<summary>Типизированный псевдоним для поля HospitalReestrItem</summary>
		public static readonly StepString sipHospitalReestrItem = new StepString("HospitalReestrItem");

	}
}
