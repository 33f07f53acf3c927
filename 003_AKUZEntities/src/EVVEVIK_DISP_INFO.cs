/*
 * Typed wrapper over one AKUZDataObject record. Each property looks up its field in the inherited
 * Fields collection by a string constant and casts it to the field type, so the constants, the
 * properties and the StepString paths have to keep the same names. Instances come from the static
 * GetInstance methods, which ask either BaseObject or a given Apartment for the entity named by
 * _Entity and cast the result back to this class. The protected constructors and the
 * KernelGetObject overrides are what let that process build this concrete type. Two ChoiceField
 * properties come with nested classes of integer codes, and one property reads and writes a
 * referenced CLINIC_EXAMINATION_ITEM through its field's Value.
 */
namespace AKUZ.Entities 
{
	using System;
	using PriteTra.Expression;
	using PriteTra.Common;
	using System.Runtime.Serialization;
	using VCLib.Common;
	using PriteTra;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary> Сведения об индивидуальном информировании застрахованных лиц
	/// </summary>
	[Serializable]
	public class EVVEVIK_DISP_INFO : AKUZDataObject 

	{
		public const string ObjectDescription = "Сведения об индивидуальном информировании застрахованных лиц";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance call; the casts in
		/// GetInstance hold only while the object this name resolves to is built by this class.
		/// </summary>
		public const string _Entity = "AKUZ.EVVEVIK_DISP_INFO";
		/// <summary>
		/// Public constructor for direct instantiation; it binds the object to _Entity rather than
		/// to a caller-chosen name.
		/// </summary>
		public EVVEVIK_DISP_INFO() : base(_Entity) {}
		/// <summary>
		/// Keeps a caller-supplied data name; KernelGetObject() uses it to create a fresh object
		/// with the same DataName as the current one.
		/// </summary>
		protected EVVEVIK_DISP_INFO(string DataName) : base(DataName) {}
		/// <summary>
		/// Receives the description, apartment and key that KernelGetObject forwards.
		/// </summary>
		protected EVVEVIK_DISP_INFO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialization constructor with the standard ISerializable signature; restoring state
		/// is left entirely to the base.
		/// </summary>
		protected EVVEVIK_DISP_INFO(SerializationInfo info, StreamingContext context) : base (info, context) {}
		/// <summary>
		/// Factory hook overridden so that objects created from a description, apartment and key
		/// are of this class, which the GetInstance casts need.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EVVEVIK_DISP_INFO( od, apartment, pkValue );
		}
		protected override BaseObject KernelGetObject()
		{
			return new EVVEVIK_DISP_INFO(DataName);
		}

		/// <summary>
		/// Field names for the plain-valued properties; the prefix a marks names whose properties
		/// return Guid, String, DateTime or Int fields.
		/// </summary>
		public const string aEvvevikDispInfoID = "EvvevikDispInfoID";
		public const string aVERSION = "VERSION";
		public const string aDATA = "DATA";
		public const string aFILENAME = "FILENAME";
		public const string aSMO = "SMO";
		public const string aCODE_MO = "CODE_MO";
		public const string aYEAR = "YEAR";
		public const string aFAM = "FAM";
		public const string aIM = "IM";
		public const string aOT = "OT";
		public const string aDR = "DR";
		public const string aENP = "ENP";
		public const string aS_POL = "S_POL";
		public const string aN_POL = "N_POL";
		public const string aIDDT = "IDDT";
		public const string aD_INF = "D_INF";
		public const string aN_INF = "N_INF";
		public const string aRESULT = "RESULT";
		/// <summary>
		/// Names prefixed ch index the two ChoiceField properties, F_INF and TIP_INFO.
		/// </summary>
		public const string chF_INF = "F_INF";
		public const string chTIP_INFO = "TIP_INFO";
		
		/// <summary>
		/// Name of the reference field behind ClinicExaminationItem; unlike the a and ch names, its
		/// property goes through the field's Value and casts that to CLINIC_EXAMINATION_ITEM, and
		/// its setter writes Value directly.
		/// </summary>
		public const string pClinicExaminationItem = "ClinicExaminationItem";
		
	
		/// <summary>Сведения об индивидуальном информировании застрахованных лиц</summary>
		public GuidField EvvevikDispInfoID { get { return (GuidField)Fields[aEvvevikDispInfoID]; } }
		/// <summary>Версия формата</summary>
		public StringField VERSION { get { return (StringField)Fields[aVERSION]; } }
		/// <summary>Дата файла</summary>
		public DateTimeField DATA { get { return (DateTimeField)Fields[aDATA]; } }
		/// <summary>Имя файла</summary>
		public StringField FILENAME { get { return (StringField)Fields[aFILENAME]; } }
		/// <summary>Код СМО</summary>
		public IntField SMO { get { return (IntField)Fields[aSMO]; } }
		/// <summary>Код МО</summary>
		public IntField CODE_MO { get { return (IntField)Fields[aCODE_MO]; } }
		/// <summary>Отчетный период - год</summary>
		public IntField YEAR { get { return (IntField)Fields[aYEAR]; } }
		/// <summary>Фамилия</summary>
		public StringField FAM { get { return (StringField)Fields[aFAM]; } }
		/// <summary>Имя</summary>
		public StringField IM { get { return (StringField)Fields[aIM]; } }
		/// <summary>Отчетство</summary>
		public StringField OT { get { return (StringField)Fields[aOT]; } }
		/// <summary>Дата рождения</summary>
		public DateTimeField DR { get { return (DateTimeField)Fields[aDR]; } }
		/// <summary>Единый номер полиса ОМС застрахованного лица</summary>
		public StringField ENP { get { return (StringField)Fields[aENP]; } }
		/// <summary>Серия полиса ОМС застрахованного лица</summary>
		public StringField S_POL { get { return (StringField)Fields[aS_POL]; } }
		/// <summary>Номер полиса ОМС застрахованного лица</summary>
		public StringField N_POL { get { return (StringField)Fields[aN_POL]; } }
		/// <summary>Идентификатор случая ДТ</summary>
		public StringField IDDT { get { return (StringField)Fields[aIDDT]; } }
		/// <summary>Дата информирования</summary>
		public DateTimeField D_INF { get { return (DateTimeField)Fields[aD_INF]; } }
		/// <summary>Способ информирования</summary>
		public StringField N_INF { get { return (StringField)Fields[aN_INF]; } }
		/// <summary>Результат информирования</summary>
		public StringField RESULT { get { return (StringField)Fields[aRESULT]; } }
		/// <summary>Форма информирования</summary>
		public ChoiceField F_INF { get { return (ChoiceField)Fields[chF_INF]; } }
		///<summary>
		/// Варианты значений : 
		/// 1 - Устная
		/// 2 - Письменная
		/// </summary>
		public static class _F_INF
		{
			/// <summary>
			/// Integer codes for F_INF; each constant equals the digit in its name, so _F_INF._3 is
			/// 3.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		/// <summary>Тип информирования</summary>
		public ChoiceField TIP_INFO { get { return (ChoiceField)Fields[chTIP_INFO]; } }
		///<summary>
		/// Варианты значений : 
		/// 1 - Об обязательств
		/// 2 - О приглашении на 
		/// 3 - О проведении фа
		/// 4 - Другое
		/// </summary>
		public static class _TIP_INFO
		{
			/// <summary>
			/// Integer codes for TIP_INFO, from 1 to 4, named the same way as those of F_INF.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		/// <summary>Осмотры - Справочник</summary>
		public CLINIC_EXAMINATION_ITEM ClinicExaminationItem { get { return (CLINIC_EXAMINATION_ITEM)Fields[pClinicExaminationItem].Value; } set{ Fields[pClinicExaminationItem].Value = value; } }
		

		/// <summary>
		/// Path objects built from the same strings as the field-name constants, with the prefixes
		/// sia, sich and sip matching a, ch and p; another entity here keys validation errors and
		/// required-attribute lists by such StepString values.
		/// </summary>
		public static readonly StepString siaEvvevikDispInfoID = new StepString("EvvevikDispInfoID");
		public static readonly StepString siaVERSION = new StepString("VERSION");
		public static readonly StepString siaDATA = new StepString("DATA");
		public static readonly StepString siaFILENAME = new StepString("FILENAME");
		public static readonly StepString siaSMO = new StepString("SMO");
		public static readonly StepString siaCODE_MO = new StepString("CODE_MO");
		public static readonly StepString siaYEAR = new StepString("YEAR");
		public static readonly StepString siaFAM = new StepString("FAM");
		public static readonly StepString siaIM = new StepString("IM");
		public static readonly StepString siaOT = new StepString("OT");
		public static readonly StepString siaDR = new StepString("DR");
		public static readonly StepString siaENP = new StepString("ENP");
		public static readonly StepString siaS_POL = new StepString("S_POL");
		public static readonly StepString siaN_POL = new StepString("N_POL");
		public static readonly StepString siaIDDT = new StepString("IDDT");
		public static readonly StepString siaD_INF = new StepString("D_INF");
		public static readonly StepString siaN_INF = new StepString("N_INF");
		public static readonly StepString siaRESULT = new StepString("RESULT");
		public static readonly StepString sichF_INF = new StepString("F_INF");
		public static readonly StepString sichTIP_INFO = new StepString("TIP_INFO");
		
		public static readonly StepString sipClinicExaminationItem = new StepString("ClinicExaminationItem");
		



		/// <summary>
		/// With no apartment the object comes from BaseObject, otherwise from the apartment. The
		/// cast relies on KernelGetObject continuing to build EVVEVIK_DISP_INFO.
		/// </summary>
		public static EVVEVIK_DISP_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Calling GetInstance() with no arguments passes isNew = true and a null apartment, so
			// it takes the BaseObject branch.
			if (apartment == null)
				return (EVVEVIK_DISP_INFO)BaseObject.GetInstance( _Entity, isNew );
			else
				return (EVVEVIK_DISP_INFO)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Overload by primary key; a bool argument binds to the overload above as an exact match,
		/// while any other value, a boxed key or a null literal, binds here.
		/// </summary>
		public static EVVEVIK_DISP_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (EVVEVIK_DISP_INFO)BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (EVVEVIK_DISP_INFO)apartment.GetInstance( _Entity, primaryKey );
		}
    }
}
