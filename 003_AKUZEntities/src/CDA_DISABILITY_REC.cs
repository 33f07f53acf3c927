using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;
using VCLib.SDProcessing;

using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VMP.Entities;




namespace AKUZ.Entities
{
    /// <summary>
    /// Инвалидность
    /// </summary>
    [Serializable()]
    public class CDA_DISABILITY_REC : AKUZDataObject
	{
		#region constants
		/// <summary>
		/// Имя свойства DataObject'а: Идентификатор записи об инвалидности. 
		/// </summary>
		public const string aCdaDisabilityRecID = "CdaDisabilityRecID";

		public const string aDateDisability = "DateDisability";

		public const string aMKBCode = "MKBCode";

		/// <summary>
		/// Unlike the integer percentage in CDA_DISABILITY, the degree of loss here is a string.
		/// </summary>
		public const string aDegreeLoss = "DegreeLoss";

		public const string aMKBDesc = "MKBDesc";

		public const string pCdaSectionDisabilityRec = "CdaSectionDisabilityRec";

		public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";

		public const string pEhrRusU1FH80PJ5V = "EhrRusU1FH80PJ5V";

		/// <summary>
		/// This record has the body-function class relation, which CDA_DISABILITY lacks. It is the
		/// one relation required here.
		/// </summary>
		public const string pEhrRus2jp23rd3l4 = "EhrRus2jp23rd3l4";

		public const string pEhrRus52JE1MN039 = "EhrRus52JE1MN039";

		public const string pEhrRusHa8113kbqc = "EhrRusHa8113kbqc";

		#endregion constants

		/// <summary>
		/// Описание структуры
		/// </summary>
		public const string ObjectDescription = "Инвалидность";

        /// <summary>
        /// Идентификатор структуры
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DISABILITY_REC";

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_DISABILITY_REC() : base("AKUZ.CDA_DISABILITY_REC") {}

		#region constructors
		/// <summary>
		/// Конструктор для наследников.
		/// </summary>
		/// <param name="DataName">Имя структуры</param>	
		protected CDA_DISABILITY_REC(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор объекта с набором данных, считанных из хранилища
		/// </summary>
		/// <param name="od">Описание объекта из каталога описаний структуры</param>
		/// <param name="apartment">Контроллер соединений с источниками данных</param>
		/// <param name="pkValue">Первичный ключ</param>	
		protected CDA_DISABILITY_REC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для работы с XmlSerializer
		/// </summary>	
		protected CDA_DISABILITY_REC (SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion constructors	
	
		#region Kernel-part
		/// <summary>
		/// Создание нового объекта (внутренняя функция)
		/// </summary>
		/// <param name="od">Описание объекта из каталога описаний структуры</param>
		/// <param name="apartment">Контроллер соединений с источниками данных</param>
		/// <param name="pkValue">Первичный ключ</param>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class calls this factory for a loaded instance. Returning exactly this type
			// keeps the casts in GetInstance valid.
			return new CDA_DISABILITY_REC (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создание нового объекта (внутренняя функция)
		/// </summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// This passes DataName on rather than the _Entity literal, so the new object keeps the
			// structure name this instance was built with.
			return new CDA_DISABILITY_REC (DataName);
		}
		#endregion

		#region Field's Properties
		/// <summary>
		/// Идентификатор. (Имя свойства: Идентификатор записи об инвалидности)
		/// </summary>		
		public GuidField CdaDisabilityRecID
		{
			get { return (GuidField)Fields[aCdaDisabilityRecID]; }
		}

		/// <summary>
		/// Дата установления
		/// </summary>		
		public DateTimeField DateDisability
		{
			get { return (DateTimeField)Fields[aDateDisability]; }
		}

		/// <summary>
		/// Код по классификатору MKB-10
		/// </summary>		
		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}

		/// <summary>
		/// Степень утраты
		/// </summary>		
		public StringField DegreeLoss
		{
			// Validation checks only that this is not null. The string content is never inspected.
			get { return (StringField)Fields[aDegreeLoss]; }
		}

		/// <summary>
		/// Описание
		/// </summary>		
		public StringField MKBDesc
		{
			get { return (StringField)Fields[aMKBDesc]; }
		}
		#endregion

		#region Relation's Properties

	
		/// <summary>
		/// Секция инвалидности. (Имя свойства: Секция инвалидности)
		/// </summary>
		public CDA_SECTION_DISABILITY_REC CdaSectionDisabilityRec
		{
			// This links the record to its owning section. Validation here does not require it.
			get { return (CDA_SECTION_DISABILITY_REC)Fields[pCdaSectionDisabilityRec].Value; }
			set { Fields[pCdaSectionDisabilityRec].Value = value; }
		}



		/// <summary>
		/// Группа инвалидности. (Имя свойства: Группа инвалидности (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_P360COA3OB EhrRusP360COA3OB
		{
			get { return (EHR.Entities.EHR_RUS_P360COA3OB)Fields[pEhrRusP360COA3OB].Value; }
			set { Fields[pEhrRusP360COA3OB].Value = value; }
		}



		/// <summary>
		/// Причина инвалидности. (Имя свойства: Причина инвалидности (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_U1FH80PJ5V EhrRusU1FH80PJ5V
		{
			get { return (EHR.Entities.EHR_RUS_U1FH80PJ5V)Fields[pEhrRusU1FH80PJ5V].Value; }
			set { Fields[pEhrRusU1FH80PJ5V].Value = value; }
		}



		/// <summary>
		/// Класс функций организма. (Имя свойства: Класс функций организма (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_2JP23RD3L4 EhrRus2jp23rd3l4
		{
			// An unset classifier reads as null, which is what InternalValidate tests.
			get { return (EHR.Entities.EHR_RUS_2JP23RD3L4)Fields[pEhrRus2jp23rd3l4].Value; }
			set { Fields[pEhrRus2jp23rd3l4].Value = value; }
		}



		/// <summary>
		/// Причина инвалидности (мед.). (Имя свойства: Причина инвалидности (мед.) (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_52JE1MN039 EhrRus52JE1MN039
		{
			get { return (EHR.Entities.EHR_RUS_52JE1MN039)Fields[pEhrRus52JE1MN039].Value; }
			set { Fields[pEhrRus52JE1MN039].Value = value; }
		}



		/// <summary>
		/// Причина инвалидности. (Имя свойства: Причина инвалидности (труд.) (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_HA8113KBQC EhrRusHa8113kbqc
		{
			get { return (EHR.Entities.EHR_RUS_HA8113KBQC)Fields[pEhrRusHa8113kbqc].Value; }
			set { Fields[pEhrRusHa8113kbqc].Value = value; }
		}

		#endregion

		#region Static Service helpers

		/// <summary>
		/// Создает или восстанавливает объект по идентификатору доменной структуры
		/// </summary>
		/// <param name="isNew">true, если создается новый объект. false, если кешируется объект в пуле объектов</param>
		/// <param name="apartment">Контроллер соединений с источниками данных. Если null - создается Apartment по умолчанию.</param>
		/// <returns>Созданный объект</returns>
		public static CDA_DISABILITY_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// Without an apartment, the request goes to the BaseObject default. The cast
				// throws if what comes back for _Entity is not this type.
				return (CDA_DISABILITY_REC)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_DISABILITY_REC)apartment.GetInstance(_Entity, isNew);
			}
		}

			
		/// <summary>
		/// Восстанавливает значение объекта по значению первичного ключа.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контроллер соединений с источниками данных. Если null - создается Apartment по умолчанию.</param>
		/// <returns>Ссылка на созданный объект</returns>
		public static CDA_DISABILITY_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DISABILITY_REC)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_DISABILITY_REC)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	
		#region Service Helpers

		#region Steps
		/// <summary>
		/// Идентификатор записи об инвалидности. 
		/// </summary>
		public readonly static StepString siaCdaDisabilityRecID = new StepString("CdaDisabilityRecID");

		public readonly static StepString siaDateDisability = new StepString("DateDisability");

		public readonly static StepString siaMKBCode = new StepString("MKBCode");

		public readonly static StepString siaDegreeLoss = new StepString("DegreeLoss");

		public readonly static StepString siaMKBDesc = new StepString("MKBDesc");

		public readonly static StepString sipCdaSectionDisabilityRec = new StepString("CdaSectionDisabilityRec");

		public readonly static StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");

		public readonly static StepString sipEhrRusU1FH80PJ5V = new StepString("EhrRusU1FH80PJ5V");

		public readonly static StepString sipEhrRus2jp23rd3l4 = new StepString("EhrRus2jp23rd3l4");

		public readonly static StepString sipEhrRus52JE1MN039 = new StepString("EhrRus52JE1MN039");

		public readonly static StepString sipEhrRusHa8113kbqc = new StepString("EhrRusHa8113kbqc");

		#endregion

		/// <summary>
		/// Returns required attributes list
		/// </summary>
		/// <param name="context">Validation or Copy or other etc. context</param>
		/// <returns>Required attributes list</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base list comes first so inherited required paths are kept.
			PathsCollection pc = base.GetRequiredAttributes(context);
			// Both paths are added only in validation contexts. Other contexts get the base list
			// as is.
			if (context is ValidationContext)
			{		
				pc.Add(sipEhrRus2jp23rd3l4);		
				pc.Add(siaDegreeLoss);		
			}
			return pc;
		}
		
		/// <summary>
		/// <para>Выполняет валидацию объекта</para>
		/// <para>Осуществляет проверку объекта средствами PriteTra без учета ограничений задаваемых классификаторами и специализированными источниками.</para>
		/// </summary>
		/// <param name="context">Контекст вызова</param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first. The checks below add to the same collection.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			#region Ограничение обязательных атрибутов
			// Unlike CDA_DISABILITY, there is no pairing here, and this classifier is required on
			// its own.
			if (this.EhrRus2jp23rd3l4 == null)
			{
				errors[this, sipEhrRus2jp23rd3l4] = "Обязательное поле";
			}
			// This is required whatever the other fields hold. Both errors can appear together,
			// each keyed by its own step.
			if (this.DegreeLoss.IsNull)
			{
				errors[this, siaDegreeLoss] = "Обязательное поле";
			}
			#endregion
			// The group, category and cause classifiers, the ICD fields and the date all stay
			// optional in this method.
			return errors;
		}
		
		#endregion




		
	}
}
