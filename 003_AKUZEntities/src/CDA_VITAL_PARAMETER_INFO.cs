namespace AKUZ.Entities
{
  using System;
  using System.Data.SqlTypes;
  using EHR.Entities;
	using STOR.Entities;
  using PriteTra.Common;
  using PriteTra.Common.Collections;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
  using PriteTra.Description;
  using System.Runtime.Serialization;
  using AKUZ.Entities;
  using SELSARIA.Entities;
  using EHR.Entities;
  using FIAS.Entities;
  using PriteTra;
  using OBSC.Entities;
  using PHARM.Entities;
  using STOR.Entities;
  using System.Linq.Expressions;

	/// <summary>
	/// Details of one measured vital parameter: date, comment, side of body, measurement number,
	/// the value, and its reference range. The range is held both as strings and as links. The
	/// class adds no required attributes or checks of its own.
	/// </summary>
	[Serializable]
	public class CDA_VITAL_PARAMETER_INFO : AKUZ.Entities.AKUZDataObject
	{
	#region Названия полей
		
		/// <summary>	Имя атрибута "ID сведения о витальном параметре"	</summary>
		public const string aCdaVitalParameterInfoID = "CdaVitalParameterInfoID";
		
		/// <summary>	Имя атрибута "Дата измерения витального  параметра"	</summary>
		public const string aMeasureDate = "MeasureDate";
		
		/// <summary>	Имя атрибута "Комментарий к измерению витального параметра"	</summary>
		public const string aComment = "Comment";
		
		/// <summary>	Имя атрибута "Значение  параметра"	</summary>
		public const string aParameterValue = "ParameterValue";
		
		/// <summary>	Имя атрибута "Определение стороны тела"	</summary>
		public const string aLaterality = "Laterality";
		
		/// <summary>	Имя атрибута "Порядковый номер измерения витального параметра"	</summary>
		public const string aIndexNumber = "IndexNumber";
		
		/// <summary>	Имя атрибута "Описание референсного диапазона витального параметра"	</summary>
		public const string aReferenceIntervalDescription = "ReferenceIntervalDescription";
		
		/// <summary>	Имя атрибута "Нижняя граница референсного интервала"	</summary>
		public const string aLowBorderRef = "LowBorderRef";
		
		/// <summary>	Имя атрибута "Верхняя граница референсного интервала"	</summary>
		public const string aHightBorderRef = "HightBorderRef";
		
		/// <summary>	Имя связи "Раздел витальных параметров"	</summary>
		public const string pCdaSectionVitalParameters = "CdaSectionVitalParameters";
		
		/// <summary>	Имя связи "Витальный параметр"	</summary>
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		
		/// <summary>	Имя связи "Значение витального параметра"	</summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		
		/// <summary>	Имя связи "Нижняя граница соответствующего значения"	</summary>
		public const string pEhrRusS0JLHGTLBJLowRef = "EhrRusS0JLHGTLBJLowRef";
		
		/// <summary>	Имя связи "Верхняя граница соответствующего значения"	</summary>
		public const string pEhrRusS0JLHGTLBJHighRef = "EhrRusS0JLHGTLBJHighRef";
		
		/// <summary>	Имя связи "Единица измерения витального параметра"	</summary>
		public const string pEhrRusHernvl27b8 = "EhrRusHernvl27b8";

		/// <summary>	Описание объекта	</summary>
		public const string ObjectDescription = "Сведения о витальном параметре";
		
		/// <summary>	Полное имя объекта	</summary>
		public const string _Entity = "AKUZ.CDA_VITAL_PARAMETER_INFO";
	#endregion Названия полей
		
		/// <summary>
		/// The name passed to the base must equal _Entity, which GetInstance uses for lookup.
		/// </summary>
		public CDA_VITAL_PARAMETER_INFO() : base("AKUZ.CDA_VITAL_PARAMETER_INFO") {}

		protected CDA_VITAL_PARAMETER_INFO(string DataName) : base(DataName) {}

		protected CDA_VITAL_PARAMETER_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_VITAL_PARAMETER_INFO(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory the base object uses to create instances. Returning this concrete type keeps the
		/// casts in GetInstance valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITAL_PARAMETER_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITAL_PARAMETER_INFO(DataName);
		}

		/// <summary>	ID сведения о витальном параметре	</summary>
		public GuidField CdaVitalParameterInfoID
		{
			get { return (GuidField)Fields[aCdaVitalParameterInfoID]; }
		}

		/// <summary>	Дата измерения витального  параметра	</summary>
		public DateTimeField MeasureDate
		{
			get { return (DateTimeField)Fields[aMeasureDate]; }
		}

		/// <summary>	Комментарий к измерению витального параметра	</summary>
		public StringField Comment
		{
			get { return (StringField)Fields[aComment]; }
		}

		/// <summary>	Значение  параметра	</summary>
		public StringField ParameterValue
		{
			// The value and both bounds are strings. No code here parses them or compares the
			// value with the bounds, so a non-numeric or out-of-range entry is stored as given.
			get { return (StringField)Fields[aParameterValue]; }
		}

		/// <summary>	Определение стороны тела	</summary>
		public StringField Laterality
		{
			get { return (StringField)Fields[aLaterality]; }
		}

		/// <summary>	Порядковый номер измерения витального параметра	</summary>
		public StringField IndexNumber
		{
			// Stored as text, so any ordering by this field is textual: "10" sorts before "2".
			get { return (StringField)Fields[aIndexNumber]; }
		}

		/// <summary>	Описание референсного диапазона витального параметра	</summary>
		public StringField ReferenceIntervalDescription
		{
			get { return (StringField)Fields[aReferenceIntervalDescription]; }
		}

		/// <summary>	Нижняя граница референсного интервала	</summary>
		public StringField LowBorderRef
		{
			// The string bounds and the linked bounds below are separate fields, and nothing here
			// keeps them in step.
			get { return (StringField)Fields[aLowBorderRef]; }
		}

		/// <summary>	Верхняя граница референсного интервала	</summary>
		public StringField HightBorderRef
		{
			// The key is "HightBorderRef". It must match the stored attribute and the
			// siaHightBorderRef step exactly.
			get { return (StringField)Fields[aHightBorderRef]; }
		}

		/// <summary>	Раздел витальных параметров	</summary>
		public CDA_SECTION_VITAL_PARAMETERS CdaSectionVitalParameters
		{
			get { return (CDA_SECTION_VITAL_PARAMETERS)Fields[pCdaSectionVitalParameters].Value; }
			set { Fields[pCdaSectionVitalParameters].Value = value; }
		}

		/// <summary>	Витальный параметр	</summary>
		public EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get { return (EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value; }
			set { Fields[pEhrRus672CB5S1Q8].Value = value; }
		}

		/// <summary>	Значение витального параметра	</summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			// The value and both reference bounds link to the same EHR_RUS_S0JLHGTLBJ type. Which
			// role a record plays is set only by which link holds it.
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		/// <summary>	Нижняя граница соответствующего значения	</summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJLowRef
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJLowRef].Value; }
			set { Fields[pEhrRusS0JLHGTLBJLowRef].Value = value; }
		}

		/// <summary>	Верхняя граница соответствующего значения	</summary>
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJHighRef
		{
			get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJHighRef].Value; }
			set { Fields[pEhrRusS0JLHGTLBJHighRef].Value = value; }
		}

		/// <summary>	Единица измерения витального параметра	</summary>
		public EHR_RUS_HERNVL27B8 EhrRusHernvl27b8
		{
			get { return (EHR_RUS_HERNVL27B8)Fields[pEhrRusHernvl27b8].Value; }
			// This is the only unit link on the record; the string value and bounds carry no unit
			// of their own.
			set { Fields[pEhrRusHernvl27b8].Value = value; }
		}

		

		/// <summary>
		/// With an apartment, the instance comes from that apartment; otherwise the static base
		/// lookup is used. The cast fails if _Entity maps to another type.
		/// </summary>
		public static new CDA_VITAL_PARAMETER_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMETER_INFO)apartment.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAMETER_INFO)GetInstance(_Entity, isNew);
		}

		public static new CDA_VITAL_PARAMETER_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMETER_INFO)apartment.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAMETER_INFO)GetInstance(_Entity, primaryKey);
		}
		


		/// <summary>
		/// These steps mirror the name constants one to one. Keep both in step when renaming an
		/// attribute.
		/// </summary>
		public static readonly StepString siaCdaVitalParameterInfoID = new StepString("CdaVitalParameterInfoID");
		public static readonly StepString siaMeasureDate = new StepString("MeasureDate");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString siaParameterValue = new StepString("ParameterValue");
		public static readonly StepString siaLaterality = new StepString("Laterality");
		public static readonly StepString siaIndexNumber = new StepString("IndexNumber");
		public static readonly StepString siaReferenceIntervalDescription = new StepString("ReferenceIntervalDescription");
		public static readonly StepString siaLowBorderRef = new StepString("LowBorderRef");
		public static readonly StepString siaHightBorderRef = new StepString("HightBorderRef");
		public static readonly StepString sipCdaSectionVitalParameters = new StepString("CdaSectionVitalParameters");
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString("EhrRus672CB5S1Q8");
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public static readonly StepString sipEhrRusS0JLHGTLBJLowRef = new StepString("EhrRusS0JLHGTLBJLowRef");
		public static readonly StepString sipEhrRusS0JLHGTLBJHighRef = new StepString("EhrRusS0JLHGTLBJHighRef");
		public static readonly StepString sipEhrRusHernvl27b8 = new StepString("EhrRusHernvl27b8");
		
	}
}
