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
    public class CDA_DISABILITY : AKUZDataObject
	{
		#region constants
		/// <summary>
		/// Имя свойства DataObject'а: Идентификатор записи об инвалидности. 
		/// </summary>
		public const string aCdaDisabilityID = "CdaDisabilityID";

		/// <summary>
		/// The a prefix marks plain attributes. The value must equal the stored field name and the
		/// matching sia step text.
		/// </summary>
		public const string aDateBeginDisability = "DateBeginDisability";

		public const string aLossProfessionalAbility = "LossProfessionalAbility";

		/// <summary>
		/// The p prefix marks federal classifier and section relations. Their names carry the
		/// classifier suffix unchanged.
		/// </summary>
		public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";

		public const string pEhrRusU1FH80PJ5V = "EhrRusU1FH80PJ5V";

		public const string pEhrRus52JE1MN039 = "EhrRus52JE1MN039";

		public const string pEhrRusHa8113kbqc = "EhrRusHa8113kbqc";

		public const string pCdaSectionLanam = "CdaSectionLanam";

		#endregion constants

		/// <summary>
		/// Описание структуры
		/// </summary>
		public const string ObjectDescription = "Инвалидность";

        /// <summary>
        /// Идентификатор структуры
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DISABILITY";

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_DISABILITY() : base("AKUZ.CDA_DISABILITY") {}

		#region constructors
		/// <summary>
		/// Конструктор для наследников.
		/// </summary>
		/// <param name="DataName">Имя структуры</param>	
		protected CDA_DISABILITY(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор объекта с набором данных, считанных из хранилища
		/// </summary>
		/// <param name="od">Описание объекта из каталога описаний структуры</param>
		/// <param name="apartment">Контроллер соединений с источниками данных</param>
		/// <param name="pkValue">Первичный ключ</param>	
		protected CDA_DISABILITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для работы с XmlSerializer
		/// </summary>	
		protected CDA_DISABILITY (SerializationInfo info, StreamingContext context) : base (info, context) {}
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
			return new CDA_DISABILITY (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создание нового объекта (внутренняя функция)
		/// </summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DISABILITY (DataName);
		}
		#endregion

		#region Field's Properties
		/// <summary>
		/// Идентификатор. (Имя свойства: Идентификатор записи об инвалидности)
		/// </summary>		
		public GuidField CdaDisabilityID
		{
			get { return (GuidField)Fields[aCdaDisabilityID]; }
		}

		/// <summary>
		/// Дата начала ограничения жизнедеятельности
		/// </summary>		
		public DateTimeField DateBeginDisability
		{
			get { return (DateTimeField)Fields[aDateBeginDisability]; }
		}

		/// <summary>
		/// Процент утраты профессиональной трудоспособности
		/// </summary>		
		public IntField LossProfessionalAbility
		{
			// This is an integer percentage. Nothing here checks its range, and only whether it is
			// null affects validation.
			get { return (IntField)Fields[aLossProfessionalAbility]; }
		}
		#endregion

		#region Relation's Properties

	
		/// <summary>
		/// Группа инвалидности. (Имя свойства: Группа инвалидности (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_P360COA3OB EhrRusP360COA3OB
		{
			get { return (EHR.Entities.EHR_RUS_P360COA3OB)Fields[pEhrRusP360COA3OB].Value; }
			set { Fields[pEhrRusP360COA3OB].Value = value; }
		}



		/// <summary>
		/// Категория инвалида. (Имя свойства: Категория инвалида (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_U1FH80PJ5V EhrRusU1FH80PJ5V
		{
			get { return (EHR.Entities.EHR_RUS_U1FH80PJ5V)Fields[pEhrRusU1FH80PJ5V].Value; }
			set { Fields[pEhrRusU1FH80PJ5V].Value = value; }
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
		/// Причина инвалидности (труд.). (Имя свойства: Причина инвалидности (труд.) (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_HA8113KBQC EhrRusHa8113kbqc
		{
			// An unset classifier reads as null. The rules in InternalValidate test exactly that.
			get { return (EHR.Entities.EHR_RUS_HA8113KBQC)Fields[pEhrRusHa8113kbqc].Value; }
			set { Fields[pEhrRusHa8113kbqc].Value = value; }
		}



		/// <summary>
		/// Секция инвалидности. (Имя свойства: Секция инвалидности)
		/// </summary>
		public CDA_SECTION_LANAM CdaSectionLanam
		{
			get { return (CDA_SECTION_LANAM)Fields[pCdaSectionLanam].Value; }
			set { Fields[pCdaSectionLanam].Value = value; }
		}

		#endregion

		#region Static Service helpers

		/// <summary>
		/// Создает или восстанавливает объект по идентификатору доменной структуры
		/// </summary>
		/// <param name="isNew">true, если создается новый объект. false, если кешируется объект в пуле объектов</param>
		/// <param name="apartment">Контроллер соединений с источниками данных. Если null - создается Apartment по умолчанию.</param>
		/// <returns>Созданный объект</returns>
		public static CDA_DISABILITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DISABILITY)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_DISABILITY)apartment.GetInstance(_Entity, isNew);
			}
		}

			
		/// <summary>
		/// Восстанавливает значение объекта по значению первичного ключа.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контроллер соединений с источниками данных. Если null - создается Apartment по умолчанию.</param>
		/// <returns>Ссылка на созданный объект</returns>
		public static CDA_DISABILITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DISABILITY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_DISABILITY)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	
		#region Service Helpers

		#region Steps
		/// <summary>
		/// Идентификатор записи об инвалидности. 
		/// </summary>
		public readonly static StepString siaCdaDisabilityID = new StepString("CdaDisabilityID");

		public readonly static StepString siaDateBeginDisability = new StepString("DateBeginDisability");

		public readonly static StepString siaLossProfessionalAbility = new StepString("LossProfessionalAbility");

		public readonly static StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");

		public readonly static StepString sipEhrRusU1FH80PJ5V = new StepString("EhrRusU1FH80PJ5V");

		public readonly static StepString sipEhrRus52JE1MN039 = new StepString("EhrRus52JE1MN039");

		public readonly static StepString sipEhrRusHa8113kbqc = new StepString("EhrRusHa8113kbqc");

		public readonly static StepString sipCdaSectionLanam = new StepString("CdaSectionLanam");

		#endregion

		/// <summary>
		/// Returns required attributes list
		/// </summary>
		/// <param name="context">Validation or Copy or other etc. context</param>
		/// <returns>Required attributes list</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base list comes first so inherited required paths are kept, and the two below
			// are appended to it.
			PathsCollection pc = base.GetRequiredAttributes(context);
			// The extra paths are added only for validation contexts. Any other context, such as
			// copy, receives the base list unchanged.
			if (context is ValidationContext)
			{		
				pc.Add(siaLossProfessionalAbility);		
				pc.Add(sipEhrRusHa8113kbqc);		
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
			// Base errors are collected first. The rules below add to the same collection, keyed
			// by object and step.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			#region Ограничение взаимной связи атрибутов
			// The loss percentage and the labour cause must be filled together. With the
			// percentage set and no cause, the error is attached to the cause.
			if (!this.LossProfessionalAbility.IsNull)
			{
				if (this.EhrRusHa8113kbqc == null)
				{
					errors[this, sipEhrRusHa8113kbqc] = "Обязательное поле";
				}
			}
			// In the reverse case the error goes on the percentage. For example, percentage 40
			// with no cause flags the cause, no percentage with a cause flags the percentage, and
			// both empty raises nothing.
			if (this.LossProfessionalAbility.IsNull)
			{
				if (this.EhrRusHa8113kbqc != null)
				{
					errors[this, siaLossProfessionalAbility] = "Обязательное поле";
				}
			}
			#endregion
			// When neither rule fires, the result holds only the base errors.
			return errors;
		}
		
		#endregion




		
	}
}
