using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Информация об иногороднем</summary>
	public partial class HOSPITAL_REESTR_ITEM_INO : AKUZDataObject
	{
		///<summary>Типизированный псевдоним для поля HospitalReestrItemInoID</summary>
		public static readonly StepString siaHospitalReestrItemInoID = new StepString("HospitalReestrItemInoID");

		///<summary>Типизированный псевдоним для поля Q_OGRN</summary>
		public static readonly StepString siaQ_OGRN = new StepString("Q_OGRN");

		///<summary>Типизированный псевдоним для поля C_OKSM</summary>
		public static readonly StepString siaC_OKSM = new StepString("C_OKSM");

		///<summary>Типизированный псевдоним для поля C_DOC</summary>
		public static readonly StepString siaC_DOC = new StepString("C_DOC");

		///<summary>Типизированный псевдоним для поля S_DOC</summary>
		public static readonly StepString siaS_DOC = new StepString("S_DOC");

		///<summary>Типизированный псевдоним для поля C_OKATO2</summary>
		public static readonly StepString siaC_OKATO2 = new StepString("C_OKATO2");

		///<summary>Типизированный псевдоним для поля OKATO_OMS</summary>
		public static readonly StepString siaOKATO_OMS = new StepString("OKATO_OMS");

		///<summary>Типизированный псевдоним для поля DATE_N</summary>
		public static readonly StepString siaDATE_N = new StepString("DATE_N");

		///<summary>Типизированный псевдоним для поля DATE_E</summary>
		public static readonly StepString siaDATE_E = new StepString("DATE_E");

		///<summary>Типизированный псевдоним для поля N_DOC</summary>
		public static readonly StepString siaN_DOC = new StepString("N_DOC");

		///<summary>Типизированный псевдоним для поля R_NAME</summary>
		public static readonly StepString siaR_NAME = new StepString("R_NAME");

		///<summary>Типизированный псевдоним для поля Q_NP</summary>
		public static readonly StepString siaQ_NP = new StepString("Q_NP");

		///<summary>Типизированный псевдоним для поля NP_NAME</summary>
		public static readonly StepString siaNP_NAME = new StepString("NP_NAME");

		///<summary>Типизированный псевдоним для поля Q_UL</summary>
		public static readonly StepString siaQ_UL = new StepString("Q_UL");

		///<summary>Типизированный псевдоним для поля UL_NAME</summary>
		public static readonly StepString siaUL_NAME = new StepString("UL_NAME");

		///<summary>Типизированный псевдоним для поля DOM</summary>
		public static readonly StepString siaDOM = new StepString("DOM");

		///<summary>Типизированный псевдоним для поля KOR</summary>
		public static readonly StepString siaKOR = new StepString("KOR");

		///<summary>Типизированный псевдоним для поля KV</summary>
		public static readonly StepString siaKV = new StepString("KV");

		///<summary>Типизированный псевдоним для поля PLACE_W</summary>
		public static readonly StepString siaPLACE_W = new StepString("PLACE_W");

		///<summary>Типизированный псевдоним для поля PRMP</summary>
		public static readonly StepString siaPRMP = new StepString("PRMP");

		///<summary>Типизированный псевдоним для поля PRVS</summary>
		public static readonly StepString siaPRVS = new StepString("PRVS");

		///<summary>Типизированный псевдоним для поля STAT_P</summary>
		public static readonly StepString sichSTAT_P = new StepString("STAT_P");

		///<summary>Типизированный псевдоним для поля STAT_Z</summary>
		public static readonly StepString sichSTAT_Z = new StepString("STAT_Z");

		///<summary>Типизированный псевдоним для поля RSLT</summary>
		public static readonly StepString sichRSLT = new StepString("RSLT");

		///<summary>Типизированный псевдоним для поля HospitalReestrItem</summary>
		public static readonly StepString sipHospitalReestrItem = new StepString("HospitalReestrItem");

		/////////////////////////////////////////////////////////
		///Значения поля RSLT
		/////////////////////////////////////////////////////////
		public static class _RSLT
		{
			/// <summary>
			/// The only values listed for the RSLT choice field. Each constant's name is its own
			/// integer, so code compares RSLT.Value to these numbers directly.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
		}

		/////////////////////////////////////////////////////////
		///Значения поля STAT_P
		/////////////////////////////////////////////////////////
		public static class _STAT_P
		{
			/// <summary>
			/// STAT_P is the only choice set in this class that includes zero. A stored 0 is a
			/// listed value, so test for "not filled" with IsNull, not with a comparison to 0.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}

		/////////////////////////////////////////////////////////
		///Значения поля STAT_Z
		/////////////////////////////////////////////////////////
		public static class _STAT_Z
		{
			/// <summary>
			/// Values listed for STAT_Z, a contiguous range from 1 to 8. Zero is not among them,
			/// unlike STAT_P.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
		}

	}
}
