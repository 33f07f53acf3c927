/*
 * Defines the serializable MKB classifier entity. Each record holds a code, an optional end code,
 * name, description, tree position fields, exclusion date and age group. It also references a
 * parent, a linked record, a payment type, a speciality and an EHR_RUS_PRK237 entry, plus a
 * Children list. FullCode and CodeWithName have no property here and are built on request in
 * CalculateAttribute from MCBCode, EndCode and Name. The static helpers work on code strings:
 * IsMkbInGroup tests a code against a prefix or an inclusive range, and MyDispGroup queries
 * DISP_MKB_GROUP for a group whose code list contains a code.
 */
using System;
using System.ComponentModel;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using VCLib.Common;
using STOR.Entities;
using FIAS.Entities;
using AKUZ.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class MKB: AKUZDataObject
	{

    #region Информация о бизнес объекте
		/// <summary>
		/// Keys into Fields; a, ch, p and c prefixes match the property kinds below: a typed field,
		/// a choice field, a referenced object and a child list.
		/// </summary>
		public const string aMkbID = "MkbID"; 
		public const string aMCBCode = "MCBCode"; 
		public const string aName = "Name"; 
		public const string aDescr = "Descr"; 
		public const string aEndCode = "EndCode"; 
		public const string aLeftIndex = "LeftIndex"; 
		public const string aRightIndex = "RightIndex"; 
		public const string aTreeLevel = "TreeLevel"; 
		public const string aExcludeDate = "ExcludeDate"; 
		public const string chAgeGroup = "AgeGroup"; 
		public const string pLinkedDisease = "LinkedDisease"; 
		public const string pParentID = "ParentID"; 
		public const string pMkbSelf = "MkbSelf"; 
		public const string pPaymentType = "PaymentType"; 
		public const string pEhrRusPrk237 = "EhrRusPrk237"; 
		public const string pSpeciality = "Speciality"; 
		public const string cChildren = "Children"; 
		/// <summary>
		/// These two names have no stored property in this class; CalculateAttribute produces their
		/// values when asked for a field with either name.
		/// </summary>
		public const string aFullCode = "FullCode"; 
		public const string aCodeWithName = "CodeWithName"; 
		public const string ObjectDescription = "Классификатор МКБ";
		/// <summary>
		/// Entity name used by both GetInstance overloads; it must equal the literal in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.MKB";

    #endregion

		#region Вспомогательные параметры

		/// <summary>
		/// StepString forms of every field name, including the calculated ones, for query
		/// conditions and return attribute lists.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMkbID = new PriteTra.Expression.StepString(aMkbID); 
		public static readonly PriteTra.Expression.StepString siaMCBCode = new PriteTra.Expression.StepString(aMCBCode); 
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName); 
		public static readonly PriteTra.Expression.StepString siaDescr = new PriteTra.Expression.StepString(aDescr); 
		public static readonly PriteTra.Expression.StepString siaEndCode = new PriteTra.Expression.StepString(aEndCode); 
		public static readonly PriteTra.Expression.StepString siaLeftIndex = new PriteTra.Expression.StepString(aLeftIndex); 
		public static readonly PriteTra.Expression.StepString siaRightIndex = new PriteTra.Expression.StepString(aRightIndex); 
		public static readonly PriteTra.Expression.StepString siaTreeLevel = new PriteTra.Expression.StepString(aTreeLevel); 
		public static readonly PriteTra.Expression.StepString siaExcludeDate = new PriteTra.Expression.StepString(aExcludeDate); 
		public static readonly PriteTra.Expression.StepString sichAgeGroup = new PriteTra.Expression.StepString(chAgeGroup); 
			/// <summary>
			/// Integer codes for the AgeGroup choice field, labelled by the comments beside them,
			/// with 0 for no age given.
			/// </summary>
			public static class _AgeGroup
			{
				public const int	_0 = 0; // Возраст не указан
				public const int	_1 = 1; // Взрослый возраст
				public const int	_2 = 2; // Детский возраст
			}
		public static readonly PriteTra.Expression.StepString sipLinkedDisease = new PriteTra.Expression.StepString(pLinkedDisease); 
		public static readonly PriteTra.Expression.StepString sipParentID = new PriteTra.Expression.StepString(pParentID); 
		public static readonly PriteTra.Expression.StepString sipMkbSelf = new PriteTra.Expression.StepString(pMkbSelf); 
		public static readonly PriteTra.Expression.StepString sipPaymentType = new PriteTra.Expression.StepString(pPaymentType); 
		public static readonly PriteTra.Expression.StepString sipEhrRusPrk237 = new PriteTra.Expression.StepString(pEhrRusPrk237); 
		public static readonly PriteTra.Expression.StepString sipSpeciality = new PriteTra.Expression.StepString(pSpeciality); 
		public static readonly PriteTra.Expression.StepString sicChildren = new PriteTra.Expression.StepString(cChildren); 
		public static readonly PriteTra.Expression.StepString siaFullCode = new PriteTra.Expression.StepString(aFullCode);  
		public static readonly PriteTra.Expression.StepString siaCodeWithName = new PriteTra.Expression.StepString(aCodeWithName); 

		#endregion

    #region Конструкторы

    public MKB()
      : base("AKUZ.MKB"){}

    protected MKB(string DataName)
      : base(DataName){}

    protected MKB(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue){}

    protected MKB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context){}

		/// <summary>
		/// Factory hook override that builds an MKB for a given description, apartment and key, so
		/// base code calling it gets this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MKB(od, apartment, pkValue);
		}

		/// <summary>
		/// Keyless variant that reuses this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MKB(base.DataName);
		}

		#endregion

    #region Объявление полей

		#region Свойства класса MKB

		/// <summary>
		/// Guid: Получить идентификатор записи
		/// </summary>
		public GuidField MkbID
		{
			get
			{
				return (GuidField)this.Fields[MKB.aMkbID];
			}
		}

		/// <summary>
		/// String: Получить код МКББ записи
		/// </summary>
		public StringField MCBCode
		{
			get
			{
				// The code field read by both calculated attributes and matched as text by the
				// static helpers' callers.
				return (StringField)this.Fields[MKB.aMCBCode];
			}
		}

		/// <summary>
		/// String: Получить наименование записи
		/// </summary>
		public StringField Name
		{
			get
			{
				return (StringField)this.Fields[MKB.aName];
			}
		}

		/// <summary>
		/// String: Получить доп.информацию
		/// </summary>
		public StringField Descr
		{
			get
			{
				return (StringField)this.Fields[MKB.aDescr];
			}
		}

		public StringField EndCode
		{
			get
			{
				// Optional upper code; when empty, FullCode and CodeWithName show MCBCode alone.
				return (StringField)this.Fields[MKB.aEndCode];
			}
		}

		public IntField LeftIndex
		{
			get
			{
				// Tree position fields with no logic here; they are read and written only through
				// Fields.
				return (IntField)this.Fields[MKB.aLeftIndex];
			}
		}

		public IntField RightIndex
		{
			get
			{
				return (IntField)this.Fields[MKB.aRightIndex];
			}
		}

		public IntField TreeLevel
		{
			get
			{
				return (IntField)this.Fields[MKB.aTreeLevel];
			}
		}

		/// <summary>
		/// DateTime: Получить Дата исключения из классификатора
		/// </summary>
		public DateTimeField ExcludeDate
		{
			get
			{
				return (DateTimeField)this.Fields[MKB.aExcludeDate];
			}
		}

		/// <summary>
		/// Choice: Получить Возрастная группа
		/// </summary>
		public ChoiceField AgeGroup
		{
			get
			{
				return (ChoiceField)this.Fields[MKB.chAgeGroup];
			}
		}

		#endregion
		#region Свойства класса MKB

		/// <summary>
		/// Получить или задать Сопутсвующее заболевание
		/// </summary>
		public MKB LinkedDisease
		{
			get
			{
				// Reference to another MKB read through the field's Value; a null Value comes back
				// as null.
				return (MKB)this.Fields[MKB.pLinkedDisease].Value;
			}
			set
			{
				this.Fields[MKB.pLinkedDisease].Value = value;
			}
		}

		/// <summary>
		/// Получить или задать Ссылка на объект 'Предок'
		/// </summary>
		public MKB ParentID
		{
			get
			{
				// Parent link in the same classifier; records whose ParentID points to this one
				// make up its tree children.
				return (MKB)this.Fields[MKB.pParentID].Value;
			}
			set
			{
				this.Fields[MKB.pParentID].Value = value;
			}
		}

		#endregion
		#region Свойства класса ENUMS

		/// <summary>
		/// Получить или задать Тип оплаты
		/// </summary>
		public ENUMS PaymentType
		{
			get
			{
				// Payment type reference, read and written through the field's Value.
				return (ENUMS)this.Fields[MKB.pPaymentType].Value;
			}
			set
			{
				this.Fields[MKB.pPaymentType].Value = value;
			}
		}

		#endregion
		#region Свойства класса EHR_RUS_PRK237

		/// <summary>
		/// Получить или задать Закрытый перечень обязательных диагнозов   детской диспансеризации
		/// </summary>
		public EHR_RUS_PRK237 EhrRusPrk237
		{
			get
			{
				return (EHR_RUS_PRK237)this.Fields[MKB.pEhrRusPrk237].Value;
			}
			set
			{
				this.Fields[MKB.pEhrRusPrk237].Value = value;
			}
		}

		#endregion
		#region Свойства класса SPECIALITY

		/// <summary>
		/// Получить или задать Врачебная специальность
		/// </summary>
		public SPECIALITY Speciality
		{
			get
			{
				return (SPECIALITY)this.Fields[MKB.pSpeciality].Value;
			}
			set
			{
				this.Fields[MKB.pSpeciality].Value = value;
			}
		}

		#endregion
		#region Свойства класса MKB

		/// <summary>
		/// Получить список дочерних объектов
		/// </summary>
		public ChildList Children
		{
			get
			{
				// Returns the ChildList field itself; the cast throws if the named field is of
				// another type.
				return (ChildList)this.Fields[MKB.cChildren];
			}
		}

		#endregion

		#endregion

		#region Статические методы

		public static new MKB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses BaseObject when no apartment is given, otherwise the apartment, passing isNew
			// unchanged; the cast throws if another type comes back.
			if (apartment == null)
				return (MKB) BaseObject.GetInstance(_Entity, isNew);

			return (MKB) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр MKB
		/// </summary>
		public static new MKB GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key through the same BaseObject-or-apartment choice.
			if (apartment == null)
				return (MKB)BaseObject.GetInstance(_Entity, primaryKey);

			return (MKB)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

    #region Вспомогательные методы

    /// <summary>
    /// The requested field's description name picks the branch; both handled names write of.Value
    /// and return before the base call, which receives every other name.
    /// </summary>
    protected override void CalculateAttribute(IObjectField of, StepString step)
    {
      #region Вычисляемый атрибут FullCode – Полный код Entity AKUZ.MKB

			// With MCBCode J10 and EndCode J18 the value is J10-J18; with EndCode empty it is just
			// J10.
			if (of.Description.Name == MKB.aFullCode)
			{
				if (!EndCode.IsEmpty)
					of.Value = string.Format("{0}-{1}", MCBCode.Value, EndCode.Value);
				else 
					of.Value = MCBCode.Value;
				return;
			}

      #endregion
      #region Вычисляемый атрибут CodeWithName – Код с наименованием Entity AKUZ.MKB

			// Same pattern with Name after a space: J10-J18 Influenza, or J10 Influenza when
			// EndCode is empty.
			if (of.Description.Name == MKB.aCodeWithName)
			{
                if (!EndCode.IsEmpty)
					of.Value = string.Format("{0}-{1} {2}", MCBCode.Value, EndCode.Value, Name.Value);
				else 
					of.Value = string.Format("{0} {1}", MCBCode.Value, Name.Value);
				return;
			}

      #endregion
      // Any other field name is left to the base class to calculate.
      base.CalculateAttribute(of, step);
    }

    #region Определение команд
    /// <summary>
    /// Registers one default command that opens this object's form through OpenFormProcess, with
    /// the Open purpose and an icon resource from the VCLib.Client assembly, passed to
    /// collection.AddToAll.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      collection.AddToAll(
        ProcessCommand.CreateForObjectDefault(
          OpenFormCommandName,
          PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context),
          ProcessCommandPurpose.Open),
        "VCLib.Client",
        "VCLib.Client.DbControls.Icons.Properties.ico");
    }
    #endregion

    #endregion

    #region Бизнес-методы

    /// <summary>
    /// A null or empty start or code gives false. With no end the test is a prefix match, so start
    /// J1 accepts J10.1. With an end, the code must lie between start and end inclusive under
    /// string.CompareTo, which uses the current culture. Thus start J10, end J18 accepts J15, while
    /// J18.9 sorts after J18 and is rejected.
    /// </summary>
    public static bool IsMkbInGroup(string start, string end, string mkb)
    {
        if (String.IsNullOrEmpty(start) || String.IsNullOrEmpty(mkb))
		    return false;

        return (String.IsNullOrEmpty(end) && mkb.StartsWith(start)) ||
               (!String.IsNullOrEmpty(end) && mkb.CompareTo(start) >= 0 && mkb.CompareTo(end) <= 0);

    }

	public static DISP_MKB_GROUP MyDispGroup(string mkbCode)
	{
		// Query over DISP_MKB_GROUP records whose code list text contains the given code.
		Query qStage = new Query(DISP_MKB_GROUP._Entity);
		// The code is wrapped in % on both sides, so it matches anywhere in the list text; a
		// shorter code such as J1 also matches a list containing J10.
		qStage.Condition = new Criterion(
			DISP_MKB_GROUP.siaMkbCodesList, // поле с кодами
			new ConstOperand("%" + mkbCode + "%"),
			CriterionOperator.Like
		);

		// Only Name is requested, and Top 1 keeps a single row; no order is set, so with several
		// matches the query does not fix which group is returned.
		qStage.ReturnAttributes.Add(DISP_MKB_GROUP.siaName);
		qStage.Top = 1;

		var qr = qStage.Run();

		// No match gives null; otherwise the first row is cast with as, which also yields null if
		// the row is not a DISP_MKB_GROUP.
		if (qr.Count == 0 )
			return null;

		return qr[0] as DISP_MKB_GROUP;
	}

    #endregion

  }

}
