using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Элемент счета-реестра дополнительные ВМП</summary>
	public partial class HOSPITAL_REESTR_R_VMP : AKUZDataObject
	{
		///<summary>Типизированный псевдоним для поля HospitalReestrRVmpID</summary>
		public static readonly StepString siaHospitalReestrRVmpID = new StepString("HospitalReestrRVmpID");

		///<summary>Типизированный псевдоним для поля VMP</summary>
		public static readonly StepString siaVMP = new StepString("VMP");

		///<summary>Типизированный псевдоним для поля DATVMP</summary>
		public static readonly StepString siaDATVMP = new StepString("DATVMP");

		///<summary>Типизированный псевдоним для поля STOVMP</summary>
		public static readonly StepString siaSTOVMP = new StepString("STOVMP");

		///<summary>Типизированный псевдоним для поля Formula</summary>
		public static readonly StepString siaFormula = new StepString("Formula");

		///<summary>Типизированный псевдоним для поля HospitalReestrItem</summary>
		public static readonly StepString sipHospitalReestrItem = new StepString("HospitalReestrItem");

		///<summary>Типизированный псевдоним для поля MovementResultVmpServiceLink</summary>
		public static readonly StepString sipMovementResultVmpServiceLink = new StepString("MovementResultVmpServiceLink");

	}
}
