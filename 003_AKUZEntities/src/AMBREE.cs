/*
 * Maps one outpatient record, held in the field collection it inherits from AKUZDataObject, onto
 * typed properties. Each property looks up this.Fields under one of the name constants and casts
 * the entry to its field type. Pointer and link properties go through the entry's Value instead,
 * and child lists are the entries themselves. New or existing objects come from GetInstance,
 * either through BaseObject or through a given Apartment, using the _Entity name.
 * GetRequiredAttributes asks for IsTFomsErrFixed in style contexts, and GetStyle turns that flag
 * into a preview colour.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// 
	/// Талоны амбулаторных пациентов, обратившихся в МУ
	/// </summary>
	[Serializable]
	public class AMBREE : AKUZDataObject
	{				
		// Имена атрибутов
		public const string aAmbReeID = "AmbReeID"; 
		/// <summary>
		/// Each a-prefixed constant is the key its property below passes to this.Fields, and the
		/// sia StepString statics further down wrap the same string. Renaming a value here changes
		/// the lookup for both.
		/// </summary>
		public const string aSECTN = "SECTN"; 
		public const string aWA = "WA"; 
		public const string aLISTAIM = "LISTAIM"; 
		public const string aTAPNUM = "TAPNUM"; 
		public const string aAREA = "AREA"; 
		public const string aSERIA = "SERIA"; 
		public const string aSCARD = "SCARD"; 
		public const string aSNAME = "SNAME"; 
		public const string aFI = "FI"; 
		public const string aSI = "SI"; 
		public const string aBORNDT = "BORNDT"; 
		public const string aTERR = "TERR"; 
		public const string aWORKST = "WORKST"; 
		public const string aEDUCATION = "EDUCATION"; 
		public const string aPRGRAMB = "PRGRAMB"; 
		public const string aINV = "INV"; 
		public const string aINVST = "INVST"; 
		public const string aINVDT = "INVDT"; 
		public const string aHEALTHGR = "HEALTHGR"; 
		public const string aMKB = "MKB"; 
		public const string aHAR = "HAR"; 
		public const string aDSPST = "DSPST"; 
		public const string aDSPOUT = "DSPOUT"; 
		public const string aTYPEHOSP = "TYPEHOSP"; 
		public const string aREABIL = "REABIL"; 
		public const string aHOSPBEGDT = "HOSPBEGDT"; 
		public const string aHOSPENDDT = "HOSPENDDT"; 
		public const string aOBR = "OBR"; 
		public const string aTYPETRAVM = "TYPETRAVM"; 
		public const string aTYPEEND = "TYPEEND"; 
		public const string aADDRESS = "ADDRESS"; 
		public const string aTAPDT = "TAPDT"; 
		public const string aSNILS = "SNILS"; 
		public const string aSIGNREO = "SIGNREO"; 
		public const string aTIMEDIVIDE = "TIMEDIVIDE"; 
		public const string aTYPECONT = "TYPECONT"; 
		public const string aCONT = "CONT"; 
		public const string aSmo = "Smo"; 
		public const string aGsmk = "Gsmk"; 
		public const string aReeNumber = "ReeNumber"; 
		public const string aTFomsErrCode = "TFomsErrCode"; 
		public const string aTFomsErrText = "TFomsErrText"; 
		public const string aPatientCode = "PatientCode"; 
		public const string aIsTFomsErrFixed = "IsTFomsErrFixed"; 
		public const string aLastVisitDate = "LastVisitDate"; 
		public const string aFirstVisitDate = "FirstVisitDate"; 
		
		/// <summary>
		/// Имена выборов
		/// </summary>
		public const string chTYPETAP = "TYPETAP"; 
		/// <summary>
		/// The ch constants key ChoiceField entries. The nested static classes at the end of AMBREE
		/// have matching names and hold the integer codes as constants.
		/// </summary>
		public const string chTYPEDOC = "TYPEDOC"; 
		public const string chSEX = "SEX"; 
		public const string chEXT = "EXT"; 
		public const string chErr = "Err"; 
		
		// Имена указателей
		public const string pAmbMain = "AmbMain"; 
		
		// Имена ссылок
		public const string lAmbTf = "AmbTf"; 
		
		// Имена дочерних объектов
		public const string cAmbSers = "AmbSers"; 
		/// <summary>
		/// The c-prefixed names key entries that are cast straight to ChildList, not fields whose
		/// Value is read. A pointer or link entry, by contrast, is read through its Value.
		/// </summary>
		public const string cAmbSops = "AmbSops"; 

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Талоны амбулаторных пациентов, обратившихся в МУ";

		/// <summary>
		/// The same string the public constructor passes to the base. Both GetInstance overloads
		/// hand it to BaseObject or an Apartment to pick this entity type.
		/// </summary>
		public const string _Entity = "AKUZ.AMBREE";

		/// <summary>
		/// A plain public field kept outside the Fields collection. It is marked [NonSerialized],
		/// which tells formatter-based serialization to skip it.
		/// </summary>
		[NonSerialized]
		public string sUSER;

		/// <summary>
		/// The parameterless constructor always uses the fixed entity name, so it matches _Entity.
		/// </summary>
		public AMBREE() : base("AKUZ.AMBREE")
		{ }
				
		/// <summary>
		/// Accepts any data name. KernelGetObject() passes this.DataName, so an object made from an
		/// existing one keeps that object's data name.
		/// </summary>
		protected AMBREE(string DataName) : base(DataName)
		{ }
		
		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) to build an object bound to a
		/// description, an apartment and a primary key.
		/// </summary>
		protected AMBREE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ }
		
		/// <summary>
		/// The standard .NET runtime-serialization constructor signature. It hands the whole
		/// restore to the base.
		/// </summary>
		protected AMBREE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ }
		
		/// <summary>
		/// The override returns a new AMBREE rather than a base object, so objects made through
		/// this hook keep the derived type and its typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AMBREE(od, apartment, pkValue);
		}

		/// <summary>
		/// Same hook without a key. It copies only the data name of the current object into the new
		/// one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new AMBREE(this.DataName);
		}

		
			// Атрибуты
			
		// AmbReeID
		public PriteTra.Common.Fields.GuidField AmbReeID 
		{
			get 
			{
				// Attribute properties return the field object, not its value. Callers read IsNull
				// and Value on it, as GetStyle does. The cast assumes the entry under this name
				// really is a GuidField.
				return (PriteTra.Common.Fields.GuidField)this.Fields[aAmbReeID];
			}
		}

		// SECTN
		public PriteTra.Common.Fields.IntField SECTN 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aSECTN];
			}
		}

		// WA
		/// <summary>
		/// Инвалид войны
		/// </summary>
		public PriteTra.Common.Fields.IntField WA 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aWA];
			}
		}

		// LISTAIM
		/// <summary>
		/// Номер справки
		/// </summary>
		public PriteTra.Common.Fields.IntField LISTAIM 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aLISTAIM];
			}
		}

		// TAPNUM
		/// <summary>
		/// Cводный номер тaлона
		/// </summary>
		public PriteTra.Common.Fields.IntField TAPNUM 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aTAPNUM];
			}
		}

		// AREA
		/// <summary>
		/// Код участка
		/// </summary>
		public PriteTra.Common.Fields.IntField AREA 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aAREA];
			}
		}

		// SERIA
		/// <summary>
		/// Серия документа
		/// </summary>
		public PriteTra.Common.Fields.StringField SERIA 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aSERIA];
			}
		}

		// SCARD
		/// <summary>
		/// Номер документа
		/// </summary>
		public PriteTra.Common.Fields.LongField SCARD 
		{
			get 
			{
				return (PriteTra.Common.Fields.LongField)this.Fields[aSCARD];
			}
		}

		// SNAME
		/// <summary>
		/// Фамилия пациента
		/// </summary>
		public PriteTra.Common.Fields.StringField SNAME 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aSNAME];
			}
		}

		// FI
		/// <summary>
		/// Имя пациента
		/// </summary>
		public PriteTra.Common.Fields.StringField FI 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aFI];
			}
		}

		// SI
		/// <summary>
		/// Отчество пациента
		/// </summary>
		public PriteTra.Common.Fields.StringField SI 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aSI];
			}
		}

		// BORNDT
		/// <summary>
		/// Дата рождения пациента
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField BORNDT 
		{
			get 
			{
				// Date fields, like the others, carry their own null state, so check IsNull before
				// reading Value.
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aBORNDT];
			}
		}

		// TERR
		/// <summary>
		/// Территориальность пациента
		/// </summary>
		public PriteTra.Common.Fields.IntField TERR 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aTERR];
			}
		}

		// WORKST
		/// <summary>
		/// Статус пациента по занятости
		/// </summary>
		public PriteTra.Common.Fields.IntField WORKST 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aWORKST];
			}
		}

		// EDUCATION
		/// <summary>
		/// Образование пациента
		/// </summary>
		public PriteTra.Common.Fields.IntField EDUCATION 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aEDUCATION];
			}
		}

		// PRGRAMB
		/// <summary>
		/// Кем  направлен больной на лечение
		/// </summary>
		public PriteTra.Common.Fields.IntField PRGRAMB 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aPRGRAMB];
			}
		}

		// INV
		/// <summary>
		/// Группа инвалидности
		/// </summary>
		public PriteTra.Common.Fields.StringField INV 
		{
			get 
			{
				// INV is a StringField, while most coded attributes around it are IntField, so its
				// value is read as text.
				return (PriteTra.Common.Fields.StringField)this.Fields[aINV];
			}
		}

		// INVST
		/// <summary>
		/// Первичность инвалидности
		/// </summary>
		public PriteTra.Common.Fields.IntField INVST 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aINVST];
			}
		}

		// INVDT
		/// <summary>
		/// Дата установления инвалидности
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField INVDT 
		{
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aINVDT];
			}
		}

		// HEALTHGR
		/// <summary>
		/// Группа здоровья детей
		/// </summary>
		public PriteTra.Common.Fields.IntField HEALTHGR 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aHEALTHGR];
			}
		}

		// MKB
		/// <summary>
		/// Код заболевания
		/// </summary>
		public PriteTra.Common.Fields.StringField MKB 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aMKB];
			}
		}

		// HAR
		/// <summary>
		/// Характер заболевания
		/// </summary>
		public PriteTra.Common.Fields.IntField HAR 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aHAR];
			}
		}

		// DSPST
		/// <summary>
		/// Состояние на диспансерном учете
		/// </summary>
		public PriteTra.Common.Fields.IntField DSPST 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aDSPST];
			}
		}

		// DSPOUT
		/// <summary>
		/// Причина снятия с диспансерного учета
		/// </summary>
		public PriteTra.Common.Fields.IntField DSPOUT 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aDSPOUT];
			}
		}

		// TYPEHOSP
		/// <summary>
		/// Куда направлен больной на госпитализацию
		/// </summary>
		public PriteTra.Common.Fields.IntField TYPEHOSP 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aTYPEHOSP];
			}
		}

		// REABIL
		/// <summary>
		/// Где направлен больной на реабилитацию
		/// </summary>
		public PriteTra.Common.Fields.IntField REABIL 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aREABIL];
			}
		}

		// HOSPBEGDT
		/// <summary>
		/// Дата начала госпитализации
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField HOSPBEGDT 
		{
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aHOSPBEGDT];
			}
		}

		// HOSPENDDT
		/// <summary>
		/// Дата окончания госпитализации
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField HOSPENDDT 
		{
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aHOSPENDDT];
			}
		}

		// OBR
		/// <summary>
		/// Обращение в вечернее и ночное время, суббботу
		/// </summary>
		public PriteTra.Common.Fields.IntField OBR 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aOBR];
			}
		}

		// TYPETRAVM
		/// <summary>
		/// Выделяется по коду заключительного диагноза - травмы и отравления
		/// </summary>
		public PriteTra.Common.Fields.IntField TYPETRAVM 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aTYPETRAVM];
			}
		}

		// TYPEEND
		/// <summary>
		/// Исход болезни
		/// </summary>
		public PriteTra.Common.Fields.IntField TYPEEND 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aTYPEEND];
			}
		}

		// ADDRESS
		/// <summary>
		/// Адрес регистрации
		/// </summary>
		public PriteTra.Common.Fields.StringField ADDRESS 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aADDRESS];
			}
		}

		// TAPDT
		/// <summary>
		/// Дата 025
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField TAPDT 
		{
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aTAPDT];
			}
		}

		// SNILS
		/// <summary>
		/// СНИЛС врача
		/// </summary>
		public PriteTra.Common.Fields.LongField SNILS 
		{
			get 
			{
				return (PriteTra.Common.Fields.LongField)this.Fields[aSNILS];
			}
		}

		// SIGNREO
		/// <summary>
		/// PRGRAMB<>1 И DSPST=1 И HAR=1 И SERV=8  THEN 1 ELSE 2
		/// </summary>
		public PriteTra.Common.Fields.IntField SIGNREO 
		{
			get 
			{
				// Nothing in this class applies the rule in the summary. The property only returns
				// whatever value is stored in the field.
				return (PriteTra.Common.Fields.IntField)this.Fields[aSIGNREO];
			}
		}

		// TIMEDIVIDE
		/// <summary>
		/// Дата 064
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField TIMEDIVIDE 
		{
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aTIMEDIVIDE];
			}
		}

		// TYPECONT
		public PriteTra.Common.Fields.IntField TYPECONT 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aTYPECONT];
			}
		}

		// CONT
		public PriteTra.Common.Fields.IntField CONT 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aCONT];
			}
		}

		// Smo
		public PriteTra.Common.Fields.IntField Smo 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aSmo];
			}
		}

		// Gsmk
		public PriteTra.Common.Fields.IntField Gsmk 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aGsmk];
			}
		}

		// ReeNumber
		public PriteTra.Common.Fields.IntField ReeNumber 
		{
			get 
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[aReeNumber];
			}
		}

		// TFomsErrCode
		/// <summary>
		/// Код ошибки заполнения талона ТФОМС
		/// </summary>
		public PriteTra.Common.Fields.StringField TFomsErrCode 
		{
			get 
			{
				// The TFoms error fields, IsTFomsErrFixed and the Err choice are separate entries.
				// Here only IsTFomsErrFixed drives GetStyle, while Err is what AMBSER.GetStyle
				// reads through its AmbRee pointer.
				return (PriteTra.Common.Fields.StringField)this.Fields[aTFomsErrCode];
			}
		}

		// TFomsErrText
		public PriteTra.Common.Fields.StringField TFomsErrText 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aTFomsErrText];
			}
		}

		// PatientCode
		public PriteTra.Common.Fields.StringField PatientCode 
		{
			get 
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[aPatientCode];
			}
		}

		// IsTFomsErrFixed
		public PriteTra.Common.Fields.BoolField IsTFomsErrFixed 
		{
			get 
			{
				// A BoolField with a null state. GetStyle treats true, false and null as three
				// different cases.
				return (PriteTra.Common.Fields.BoolField)this.Fields[aIsTFomsErrFixed];
			}
		}

		// LastVisitDate
		public PriteTra.Common.Fields.DateTimeField LastVisitDate 
		{
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aLastVisitDate];
			}
		}

		// FirstVisitDate
		public PriteTra.Common.Fields.DateTimeField FirstVisitDate 
		{
			get 
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[aFirstVisitDate];
			}
		}
		
			// Выборы
			
		// TYPETAP
		public PriteTra.Common.Fields.ChoiceField TYPETAP 
		{
			get 
			{
				// Choice properties return the ChoiceField itself. Its integer Value is what
				// AMBSER.GetStyle compares, for example AmbRee.Err.Value == 2.
				return (PriteTra.Common.Fields.ChoiceField)this.Fields[chTYPETAP];
			}
		}

		// TYPEDOC
		public PriteTra.Common.Fields.ChoiceField TYPEDOC 
		{
			get 
			{
				return (PriteTra.Common.Fields.ChoiceField)this.Fields[chTYPEDOC];
			}
		}

		// SEX
		public PriteTra.Common.Fields.ChoiceField SEX 
		{
			get 
			{
				return (PriteTra.Common.Fields.ChoiceField)this.Fields[chSEX];
			}
		}

		// EXT
		public PriteTra.Common.Fields.ChoiceField EXT 
		{
			get 
			{
				return (PriteTra.Common.Fields.ChoiceField)this.Fields[chEXT];
			}
		}

		// Err
		public PriteTra.Common.Fields.ChoiceField Err 
		{
			get 
			{
				return (PriteTra.Common.Fields.ChoiceField)this.Fields[chErr];
			}
		}
			
			// Указатели
			
		// AmbMain
        public AMBMAIN AmbMain 
        { 
			get 
			{
                // Pointers read and write the entry's Value, not the field object. The getter
                // casts the stored object to AMBMAIN, so a null Value comes back as null, and the
                // setter stores the given object as is.
                return (AMBMAIN)this.Fields[AMBREE.pAmbMain].Value;
			}
			set 
			{
                this.Fields[AMBREE.pAmbMain].Value = value;
			}
		}
			
			// Ссылки
			
		// AmbTf
        public AMBTF AmbTf 
        { 
			get 
			{
				// Handled exactly like the pointer above, but cast to AMBTF.
				return (AMBTF)this.Fields[AMBREE.lAmbTf].Value;
			}
			set 
			{
				this.Fields[AMBREE.lAmbTf].Value = value;
			}
		}
			
			// Дочерние объекты
			
		// AmbSers
		public PriteTra.Common.Collections.ChildList AmbSers 
		{
			get 
			{
				// Returns the field entry itself cast to ChildList. Callers work on that
				// collection directly instead of on a Value.
				return (ChildList)this.Fields[cAmbSers];
			}
		}

		// AmbSops
		public PriteTra.Common.Collections.ChildList AmbSops 
		{
			get 
			{
				return (ChildList)this.Fields[cAmbSops];
			}
		}
		
			// Имена атрибутов
			
		// AmbReeID 
		public static readonly StepString siaAmbReeID = new StepString(aAmbReeID);

		// SECTN 
		public static readonly StepString siaSECTN = new StepString(aSECTN);

		// WA 
		public static readonly StepString siaWA = new StepString(aWA);

		// LISTAIM 
		public static readonly StepString siaLISTAIM = new StepString(aLISTAIM);

		// TAPNUM 
		public static readonly StepString siaTAPNUM = new StepString(aTAPNUM);

		// AREA 
		public static readonly StepString siaAREA = new StepString(aAREA);

		// SERIA 
		public static readonly StepString siaSERIA = new StepString(aSERIA);

		// SCARD 
		public static readonly StepString siaSCARD = new StepString(aSCARD);

		// SNAME 
		public static readonly StepString siaSNAME = new StepString(aSNAME);

		// FI 
		public static readonly StepString siaFI = new StepString(aFI);

		// SI 
		public static readonly StepString siaSI = new StepString(aSI);

		// BORNDT 
		public static readonly StepString siaBORNDT = new StepString(aBORNDT);

		// TERR 
		public static readonly StepString siaTERR = new StepString(aTERR);

		// WORKST 
		public static readonly StepString siaWORKST = new StepString(aWORKST);

		// EDUCATION 
		public static readonly StepString siaEDUCATION = new StepString(aEDUCATION);

		// PRGRAMB 
		public static readonly StepString siaPRGRAMB = new StepString(aPRGRAMB);

		// INV 
		public static readonly StepString siaINV = new StepString(aINV);

		// INVST 
		public static readonly StepString siaINVST = new StepString(aINVST);

		// INVDT 
		public static readonly StepString siaINVDT = new StepString(aINVDT);

		// HEALTHGR 
		public static readonly StepString siaHEALTHGR = new StepString(aHEALTHGR);

		// MKB 
		public static readonly StepString siaMKB = new StepString(aMKB);

		// HAR 
		public static readonly StepString siaHAR = new StepString(aHAR);

		// DSPST 
		public static readonly StepString siaDSPST = new StepString(aDSPST);

		// DSPOUT 
		public static readonly StepString siaDSPOUT = new StepString(aDSPOUT);

		// TYPEHOSP 
		public static readonly StepString siaTYPEHOSP = new StepString(aTYPEHOSP);

		// REABIL 
		public static readonly StepString siaREABIL = new StepString(aREABIL);

		// HOSPBEGDT 
		public static readonly StepString siaHOSPBEGDT = new StepString(aHOSPBEGDT);

		// HOSPENDDT 
		public static readonly StepString siaHOSPENDDT = new StepString(aHOSPENDDT);

		// OBR 
		public static readonly StepString siaOBR = new StepString(aOBR);

		// TYPETRAVM 
		public static readonly StepString siaTYPETRAVM = new StepString(aTYPETRAVM);

		// TYPEEND 
		public static readonly StepString siaTYPEEND = new StepString(aTYPEEND);

		// ADDRESS 
		public static readonly StepString siaADDRESS = new StepString(aADDRESS);

		// TAPDT 
		public static readonly StepString siaTAPDT = new StepString(aTAPDT);

		// SNILS 
		public static readonly StepString siaSNILS = new StepString(aSNILS);

		// SIGNREO 
		public static readonly StepString siaSIGNREO = new StepString(aSIGNREO);

		// TIMEDIVIDE 
		public static readonly StepString siaTIMEDIVIDE = new StepString(aTIMEDIVIDE);

		// TYPECONT 
		public static readonly StepString siaTYPECONT = new StepString(aTYPECONT);

		// CONT 
		public static readonly StepString siaCONT = new StepString(aCONT);

		// Smo 
		public static readonly StepString siaSmo = new StepString(aSmo);

		// Gsmk 
		public static readonly StepString siaGsmk = new StepString(aGsmk);

		// ReeNumber 
		public static readonly StepString siaReeNumber = new StepString(aReeNumber);

		// TFomsErrCode 
		public static readonly StepString siaTFomsErrCode = new StepString(aTFomsErrCode);

		// TFomsErrText 
		public static readonly StepString siaTFomsErrText = new StepString(aTFomsErrText);

		// PatientCode 
		public static readonly StepString siaPatientCode = new StepString(aPatientCode);

		// IsTFomsErrFixed 
		public static readonly StepString siaIsTFomsErrFixed = new StepString(aIsTFomsErrFixed);

		// LastVisitDate 
		public static readonly StepString siaLastVisitDate = new StepString(aLastVisitDate);

		// FirstVisitDate 
		public static readonly StepString siaFirstVisitDate = new StepString(aFirstVisitDate);

			// Имена выборов
		// TYPETAP 
		public static readonly StepString sichTYPETAP = new StepString(chTYPETAP);

		// TYPEDOC 
		public static readonly StepString sichTYPEDOC = new StepString(chTYPEDOC);

		// SEX 
		public static readonly StepString sichSEX = new StepString(chSEX);

		// EXT 
		public static readonly StepString sichEXT = new StepString(chEXT);

		// Err 
		public static readonly StepString sichErr = new StepString(chErr);
			
			// Имена указателей
			
		// AmbMain
        public static readonly StepString sipAmbMain = new StepString(pAmbMain);
		
			// Имена ссылок
			
		// AmbTf
        public static readonly StepString silAmbTf = new StepString(lAmbTf);
		
			// Имена дочерних объектов
			
		// AmbSers
		public static readonly StepString sicAmbSers = new StepString(cAmbSers);

		// AmbSops
		public static readonly StepString sicAmbSops = new StepString(cAmbSops);
		
		/// <summary>
		/// With no apartment, BaseObject.GetInstance creates the object; otherwise the given
		/// Apartment does. isNew defaults to true. The result is cast to AMBREE, which assumes the
		/// entity registered under _Entity produces this type.
		/// </summary>
		public static AMBREE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (AMBREE)BaseObject.GetInstance(_Entity, isNew);
			return (AMBREE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is typed as object, so a bool argument binds to the overload above and is never
		/// treated as a key. GetInstance() with no arguments also binds there, because this
		/// overload needs primaryKey.
		/// </summary>
		public static AMBREE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (AMBREE)BaseObject.GetInstance(_Entity, primaryKey);
			return (AMBREE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Starts from the base list and adds IsTFomsErrFixed only when context is a StyleContext,
		/// since that is the field GetStyle reads. For any other context, the base list is returned
		/// with nothing added here.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			if (context is StyleContext)
			{
				paths.Add(siaIsTFomsErrFixed);
			}

			return paths;
		}

		/// <summary>
		/// Only styleType "COLOR_TYPE" with context "preview" is handled, using ordinal,
		/// case-sensitive string ==. For example, a true IsTFomsErrFixed gives "GREEN" and a false
		/// one gives "RED". A null flag, or any other style type or context, gives null.
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			if (styleType == "COLOR_TYPE" && context == "preview")
			{
				// IsNull is tested before Value in both branches, so a null flag matches neither
				// and falls through to the final return null.
				if (!IsTFomsErrFixed.IsNull && IsTFomsErrFixed.Value)
					return "GREEN";
				else if (!IsTFomsErrFixed.IsNull && !IsTFomsErrFixed.Value)
					return "RED";
			}

			return null;
		}

	/// <summary>
	/// These code classes are nested inside AMBREE, so outside code reaches them as AMBREE._EXT and
	/// so on. Each constant is named after its own value with a leading underscore.
	/// </summary>
	public static class _EXT
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
	}

	/// <summary>
	/// Err codes 1 and 2 are the values AMBSER.GetStyle maps to GRAY and RED. Code 0, like null,
	/// gets no colour there.
	/// </summary>
	public static class _Err
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
	}

	public static class _SEX
	{
		public const int _1 = 1;
		public const int _2 = 2;
	}

	public static class _TYPEDOC
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
	}

	/// <summary>
	/// TYPETAP allows two codes, 0 and 1.
	/// </summary>
	public static class _TYPETAP
	{
		public const int _0 = 0;
		public const int _1 = 1;
	}

	}
}
