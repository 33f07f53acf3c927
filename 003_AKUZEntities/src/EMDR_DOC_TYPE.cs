/*
 * Defines a document-type record and checks that its sending settings are consistent. Attribute
 * values live in the inherited Fields collection, keyed by the a/ch/p/l/c string constants. The
 * typed properties cast those entries, and the si StepStrings wrap the same keys as path steps.
 * GetRequiredAttributes names the fields and linked IdEHR values that InternalValidate compares,
 * and InternalValidate reports errors keyed by those StepStrings. Initialize sets the flags to
 * false and both bit masks to zero, and GetWhereToSend and GetVimisProfiles split those masks into
 * their set single-bit values.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Класс, представляющий сущность "Тип документов АЭМД" (EMDR_DOC_TYPE)
	/// </summary>
	[Serializable()]
	public class EMDR_DOC_TYPE : AKUZDataObject
	{
		/// <summary>
		/// Named values for the SendingPrioritet choice; unlike the two groups below, these are
		/// plain ordinals 0–2 rather than distinct bits.
		/// </summary>
		public static class _SendingPrioritet
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Bit flags combined in the VimisProfiles choice. InternalValidate pairs each bit with its
		/// own version field: 1 with DocTypeVersion, 2 with DocTypeVersion3, 4 with
		/// DocTypeVersion2, 8 with DocTypeVersion4 and 16 with DocTypeVersion5. Bits 2 and 4 are
		/// therefore not in numeric order.
		/// </summary>
		public static class _VimisProfiles
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
		}

		/// <summary>
		/// Bit flags combined in the WhereToSend choice, so a value of 3 means both 1 and 2.
		/// InternalValidate requires EhrRusS2DLJAP3QT for bit 1 and EhrRusNjatrjirhq for bit 2, and
		/// has no rule for bit 4.
		/// </summary>
		public static class _WhereToSend
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
		}

		//Атрибуты объекта
		public const String aEmdrDocTypeID = "EmdrDocTypeID"; 			
		/// <summary>
		/// Each a-constant is the key under which Fields stores that attribute. The property below
		/// and the matching sia StepString both use the same string, so renaming a constant changes
		/// both the lookup and the path.
		/// </summary>
		public const String aCode = "Code"; 			
		public const String aName = "Name"; 			
		public const String aIsSemd = "IsSemd"; 			
		public const String aSemdXsltTemplateName = "SemdXsltTemplateName"; 			
		public const String aPdfSign = "PdfSign"; 			
		public const String aDocTypeVersion = "DocTypeVersion"; 			
		public const String aActiveDate = "ActiveDate"; 			
		public const String aDocTypeVersion2 = "DocTypeVersion2"; 			
		public const String aDocTypeVersion3 = "DocTypeVersion3"; 			
		public const String aDocTypeVersion4 = "DocTypeVersion4"; 			
		public const String aCodeVIMIS = "CodeVIMIS"; 			
		public const String aTemplate = "Template"; 			
		public const String aDocTypeVersion5 = "DocTypeVersion5"; 			
		public const String aDeleteExclude = "DeleteExclude"; 
		
		//Свойства объекта
		public GuidField EmdrDocTypeID 
		{ 
			get
			{
				// The cast assumes the object description registered this key with a field of this
				// exact type; each simple property below follows the same pattern.
				return (GuidField)Fields[aEmdrDocTypeID]; 
			}
		}		
		public IntField Code 
		{ 
			get
			{
				return (IntField)Fields[aCode]; 
			}
		}		
		public StringField Name 
		{ 
			get
			{
				return (StringField)Fields[aName]; 
			}
		}		
		public BoolField IsSemd 
		{ 
			get
			{
				return (BoolField)Fields[aIsSemd]; 
			}
		}		
		public StringField SemdXsltTemplateName 
		{ 
			get
			{
				return (StringField)Fields[aSemdXsltTemplateName]; 
			}
		}		
		public BoolField PdfSign 
		{ 
			get
			{
				return (BoolField)Fields[aPdfSign]; 
			}
		}		
		public IntField DocTypeVersion 
		{ 
			get
			{
				return (IntField)Fields[aDocTypeVersion]; 
			}
		}		
		public DateTimeField ActiveDate 
		{ 
			get
			{
				return (DateTimeField)Fields[aActiveDate]; 
			}
		}		
		public IntField DocTypeVersion2 
		{ 
			get
			{
				return (IntField)Fields[aDocTypeVersion2]; 
			}
		}		
		public IntField DocTypeVersion3 
		{ 
			get
			{
				return (IntField)Fields[aDocTypeVersion3]; 
			}
		}		
		public IntField DocTypeVersion4 
		{ 
			get
			{
				return (IntField)Fields[aDocTypeVersion4]; 
			}
		}		
		public IntField CodeVIMIS 
		{ 
			get
			{
				return (IntField)Fields[aCodeVIMIS]; 
			}
		}		
		public StringField Template 
		{ 
			get
			{
				return (StringField)Fields[aTemplate]; 
			}
		}		
		public IntField DocTypeVersion5 
		{ 
			get
			{
				return (IntField)Fields[aDocTypeVersion5]; 
			}
		}		
		public BoolField DeleteExclude 
		{ 
			get
			{
				return (BoolField)Fields[aDeleteExclude]; 
			}
		}		
		
		/// <summary>
		/// Holds an integer bit mask built from the _WhereToSend flags. Its key, chWhereToSend, is
		/// declared further down, which C# allows for constants.
		/// </summary>
		public ChoiceField WhereToSend 
		{ 
			get
			{
				return (ChoiceField)Fields[chWhereToSend]; 
			}
		}		
		
		public ChoiceField VimisProfiles 
		{ 
			get
			{
				return (ChoiceField)Fields[chVimisProfiles]; 
			}
		}		
		
		public ChoiceField SendingPrioritet 
		{ 
			get
			{
				return (ChoiceField)Fields[chSendingPrioritet]; 
			}
		}
		public const String chWhereToSend = "WhereToSend"; 			
		public const String chVimisProfiles = "VimisProfiles"; 			
		public const String chSendingPrioritet = "SendingPrioritet"; 
		//Указатели объекта
		
		public EHR.Entities.EHR_RUS_S2DLJAP3QT EhrRusS2DLJAP3QT
		{
			get
			{
				// Pointer properties return the referenced object from the field's Value, cast to
				// the target type. The setter stores the object itself. InternalValidate relies on
				// a null result to detect an unset reference.
				return (EHR.Entities.EHR_RUS_S2DLJAP3QT)Fields[pEhrRusS2DLJAP3QT].Value;
			}
			set
			{
				Fields[pEhrRusS2DLJAP3QT].Value = value;
			}
		}		
		public VCLib.Entities.ENTITIES SemdEntity
		{
			get
			{
				return (VCLib.Entities.ENTITIES)Fields[pSemdEntity].Value;
			}
			set
			{
				Fields[pSemdEntity].Value = value;
			}
		}		
		public EHR.Entities.EHR_RUS_NJATRJIRHQ EhrRusNjatrjirhq
		{
			get
			{
				return (EHR.Entities.EHR_RUS_NJATRJIRHQ)Fields[pEhrRusNjatrjirhq].Value;
			}
			set
			{
				Fields[pEhrRusNjatrjirhq].Value = value;
			}
		}		
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			get
			{
				return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
			}
			set
			{
				Fields[pEhrRusSlm365].Value = value;
			}
		}
		/// <summary>
		/// Keys for the pointer fields above. The p prefix separates them from plain attributes
		/// (a), choices (ch), by-reference links (l) and child collections (c).
		/// </summary>
		public const String pEhrRusS2DLJAP3QT = "EhrRusS2DLJAP3QT";
		public const String pSemdEntity = "SemdEntity";
		public const String pEhrRusNjatrjirhq = "EhrRusNjatrjirhq";
		public const String pEhrRusSlm365 = "EhrRusSlm365";
		//Указатели на по ссылке объекта
		
		public SCHEMATRON_FILE SchematronFile
		{
			get
			{
				// Unlike the other pointers, this one is read through this.Fields under the
				// l-prefixed key, but it is otherwise accessed the same way.
				return (SCHEMATRON_FILE)this.Fields[lSchematronFile].Value;
			}
			set
			{
				this.Fields[lSchematronFile].Value = value;
			}
		}
		public const String lSchematronFile = "SchematronFile";
		//Коллекции
		
		/// <summary>
		/// Коллекция признаков подписи документа документов, определяющих подписи, которыми мжет быть подписан документ
		/// </summary>
		public ChildList SignRoles 
		{ 
			get
			{
				// Child collections are exposed as the ChildList stored in Fields itself, not via
				// .Value, so callers work on that list directly.
				return (ChildList)Fields[cSignRoles]; 
			}
		}		
		
		/// <summary>
		/// Коллекция шаблонов для документов АЭМД
		/// </summary>
		public ChildList EmdrTemplates 
		{ 
			get
			{
				return (ChildList)Fields[cEmdrTemplates]; 
			}
		}		
		
		/// <summary>
		/// Коллекция связек топиков с типами документов
		/// </summary>
		public ChildList VimisTriggerPointLinks 
		{ 
			get
			{
				return (ChildList)Fields[cVimisTriggerPointLinks]; 
			}
		}		
		
		/// <summary>
		/// Коллекция условий сопутствующих документов в вимис
		/// </summary>
		public ChildList EmdrAssotiatedDocsConditions 
		{ 
			get
			{
				return (ChildList)Fields[cEmdrAssotiatedDocsConditions]; 
			}
		}
		public const String cSignRoles = "SignRoles"; 			
		public const String cEmdrTemplates = "EmdrTemplates"; 			
		public const String cVimisTriggerPointLinks = "VimisTriggerPointLinks"; 			
		public const String cEmdrAssotiatedDocsConditions = "EmdrAssotiatedDocsConditions"; 
		
		/// <summary>
		/// StepString wrappers of every key, used as path steps in GetRequiredAttributes and as
		/// error keys in InternalValidate.
		/// </summary>
		public static readonly StepString siaEmdrDocTypeID = new StepString(aEmdrDocTypeID);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaIsSemd = new StepString(aIsSemd);
		public static readonly StepString siaSemdXsltTemplateName = new StepString(aSemdXsltTemplateName);
		public static readonly StepString siaPdfSign = new StepString(aPdfSign);
		public static readonly StepString siaDocTypeVersion = new StepString(aDocTypeVersion);
		public static readonly StepString siaActiveDate = new StepString(aActiveDate);
		public static readonly StepString siaDocTypeVersion2 = new StepString(aDocTypeVersion2);
		public static readonly StepString siaDocTypeVersion3 = new StepString(aDocTypeVersion3);
		public static readonly StepString siaDocTypeVersion4 = new StepString(aDocTypeVersion4);
		public static readonly StepString siaCodeVIMIS = new StepString(aCodeVIMIS);
		public static readonly StepString siaTemplate = new StepString(aTemplate);
		public static readonly StepString siaDocTypeVersion5 = new StepString(aDocTypeVersion5);
		public static readonly StepString siaDeleteExclude = new StepString(aDeleteExclude);
		public static readonly StepString sichWhereToSend = new StepString(chWhereToSend);
		public static readonly StepString sichVimisProfiles = new StepString(chVimisProfiles);
		public static readonly StepString sichSendingPrioritet = new StepString(chSendingPrioritet);
		public static readonly StepString sipEhrRusS2DLJAP3QT = new StepString(pEhrRusS2DLJAP3QT);
		public static readonly StepString sipSemdEntity = new StepString(pSemdEntity);
		public static readonly StepString sipEhrRusNjatrjirhq = new StepString(pEhrRusNjatrjirhq);
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
		public static readonly StepString silSchematronFile = new StepString(lSchematronFile);
		public static readonly StepString sicSignRoles = new StepString(cSignRoles);
		public static readonly StepString sicEmdrTemplates = new StepString(cEmdrTemplates);
		public static readonly StepString sicVimisTriggerPointLinks = new StepString(cVimisTriggerPointLinks);
		public static readonly StepString sicEmdrAssotiatedDocsConditions = new StepString(cEmdrAssotiatedDocsConditions);
		public const String ObjectDescription = "Тип документов АЭМД";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance call.
		/// </summary>
		public const String _Entity = "AKUZ.EMDR_DOC_TYPE";
		
		#region Конструкторы

		/// <summary>
		/// The parameterless constructor binds to _Entity. The protected constructors forward a
		/// data name, a description with an apartment and primary key, or serialization data.
		/// </summary>
		public EMDR_DOC_TYPE() : base(_Entity) {}
		protected EMDR_DOC_TYPE(String DataName) : base(DataName) { }
		protected EMDR_DOC_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }		
		protected EMDR_DOC_TYPE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Методы BaseObject

		//Дополнительный код, который будет использоваться при инициировании объекта
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory override so the base class builds this concrete type when it materialises an
			// object by primary key; KernelGetObject() below does the same from DataName.
			return new EMDR_DOC_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EMDR_DOC_TYPE(DataName);
		}		
		
		/// <summary>
		/// Получить обязательные для построения SQL-запроса атрибуты.
		/// </summary>
		/// <param name="context">Конткст построения запроса на SQL</param>
		/// <returns>Коллекция путей до атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base class's required paths and adds more only for validation.
			var paths = base.GetRequiredAttributes(context);
			
			// Other contexts get just the base paths, so these extra fields are requested only
			// when validation builds the query.
			if (context is ValidationContext)
			{
				paths.Add(sichWhereToSend);
				paths.Add(sichVimisProfiles);
				paths.Add(sipEhrRusNjatrjirhq);
				paths.Add(sipEhrRusS2DLJAP3QT);
				paths.Add(sipSemdEntity);
				paths.Add(siaIsSemd);
				paths.Add(siaDocTypeVersion);
				paths.Add(siaCode);
				paths.Add(siaCodeVIMIS);
				
				// Two-step paths, pointer then IdEHR, make the linked entries' codes available for
				// the code-equality checks in InternalValidate.
				paths.Add(new Path(sipEhrRusNjatrjirhq, EHR.Entities.EHR_RUS_NJATRJIRHQ.siaIdEHR));
				paths.Add(new Path(sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR));
			}
			
			return paths;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
		    // Collects errors into the base result. A later assignment to the same object and key
		    // replaces an earlier one.
		    var errors = base.InternalValidate(context);
			
			// A null mask skips all sending checks. A zero mask, the Initialize default, passes
			// this test but matches no bit, so no error is added.
			if (!WhereToSend.IsNull)
			{
			    // Example: a WhereToSend value of 5 has bits 1 and 4, so 5 & 1 = 1 and this check
			    // runs while the bit-2 block below is skipped.
			    if ((WhereToSend.Value & _WhereToSend._1) != 0 && EhrRusS2DLJAP3QT == null)
			    {
			       errors[this, sichWhereToSend] = @"Нельзя отправить документ в РЭМД, если у него не указан тип документа по справочнику документов РЭМД";
			    }
			    
			    // The VIMIS profile checks run only when bit 2 is set. Each set profile bit then
			    // requires its own version field.
			    if ((WhereToSend.Value & _WhereToSend._2) != 0)
			    {
			        if (EhrRusNjatrjirhq == null)
			        {
			            errors[this, sichWhereToSend] = @"Нельзя отправить документ в ВИМИС, если у него не указан тип документа по справочнику документов ВИМИС";
			        }
			        
			        // Example: a VimisProfiles value of 6 sets bits 2 and 4, so DocTypeVersion3
			        // and DocTypeVersion2 must be filled, while DocTypeVersion need not be.
			        if ((VimisProfiles.Value & _VimisProfiles._1) != 0 && DocTypeVersion.IsNull)
			        {
			            errors[this, siaDocTypeVersion] = @"Нельзя отправить документ в ВИМИС, если у него не указана версия типа документа ВИМИС";
			        }
			        
			        if ((VimisProfiles.Value & _VimisProfiles._2) != 0 && DocTypeVersion3.IsNull)
			        {
			            errors[this, siaDocTypeVersion3] = @"Нельзя отправить документ в ВИМИС, если у него не указана версия типа документа ВИМИС";
			        }
			        
			        if ((VimisProfiles.Value & _VimisProfiles._4) != 0 && DocTypeVersion2.IsNull)
			        {
			            errors[this, siaDocTypeVersion2] = @"Нельзя отправить документ в ВИМИС, если у него не указана версия типа документа ВИМИС";
			        }
			        
			        if ((VimisProfiles.Value & _VimisProfiles._8) != 0 && DocTypeVersion4.IsNull)
			        {
			            errors[this, siaDocTypeVersion4] = @"Нельзя отправить документ в ВИМИС, если у него не указана версия типа документа ВИМИС";
			        }

			        if ((VimisProfiles.Value & _VimisProfiles._16) != 0 && DocTypeVersion5.IsNull)
			        {
			            errors[this, siaDocTypeVersion5] = @"Нельзя отправить документ в ВИМИС, если у него не указана версия типа документа ВИМИС";
			        }
			    }
			}

			// These code-matching checks are skipped when the configured region is 11. Otherwise a
			// linked EhrRusNjatrjirhq forces CodeVIMIS to be filled and equal to that entry's
			// IdEHR.
			if (LocalConfiguration.LpuSettings.Region != 11 && EhrRusNjatrjirhq != null)
			{
				if (CodeVIMIS.HasValue)
				{
					// Equals here compares the stored code with the linked entry's IdEHR value; a
					// mismatch is reported on siaCodeVIMIS.
					if (!CodeVIMIS.Value.Equals(EhrRusNjatrjirhq.IdEHR.Value))
					{
						errors[this, siaCodeVIMIS] = @"Код ВИМИС должен совпадать с кодом из справочника";
					}
				}
				else
				{					
					errors[this, siaCodeVIMIS] = @"Необходимо заполнить заполнить код ВИМИС из справочника";
				}
			}

			if (LocalConfiguration.LpuSettings.Region != 11 && EhrRusS2DLJAP3QT != null)
			{
				if (Code.HasValue)
				{
					if (!Code.Value.Equals(EhrRusS2DLJAP3QT.IdEHR.Value))
					{
						errors[this, siaCode] = @"Код РЭМД должен совпадать с кодом из справочника";
					}
				}
				else
				{					
					errors[this, siaCode] = @"Необходимо заполнить заполнить код РЭМД из справочника";
				}
			}

			// A SemdEntity reference is required only when IsSemd is true.
			if (SemdEntity == null && IsSemd.Value)
			{
			    errors[this, sipSemdEntity] = @"Обязательное поле";
			}
			
			return errors;
		}

		protected override void Initialize()
		{
			// Runs the base initialisation first so the fields exist before defaults are assigned.
			base.Initialize();
			
			PdfSign.Value = false;
			IsSemd.Value = false;
			// Zero means no flags are set: InternalValidate adds no sending errors for it, and the
			// Get methods below yield nothing.
			WhereToSend.Value = 0;
			VimisProfiles.Value = 0;
			DeleteExclude.Value = false;
		}
		#endregion

		#region Сущность EMDR_DOC_TYPE


		#region Методы для работы с объектом EMDR_DOC_TYPE

		/// <summary>
		/// Получить экземпляр объекта EMDR_DOC_TYPE
		/// </summary>
		/// <param name="isNew">Требуется ли создание нового объекта или проинициировать старый</param>
		/// <param name="apartment">Область, в которой будет происходить инициализация объекта</param>
		public static EMDR_DOC_TYPE GetInstance(Boolean isNew = true, Apartment apartment = null) 
		{
			// With no apartment, the inherited static GetInstance creates or initialises the
			// object; otherwise the given apartment does. Either result is cast to this type.
			return (EMDR_DOC_TYPE)(apartment == null? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Получить экземпляр объекта EMDR_DOC_TYPE
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Область, в которой будет происходить инициализация объекта</param>
		public static EMDR_DOC_TYPE GetInstance(object primaryKey, Apartment apartment = null) 
		{
			// Same dispatch as above, but it loads by primary key.
			return (EMDR_DOC_TYPE)(apartment == null? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}		
		
		public IEnumerable<int> GetWhereToSend()
		{
		    // The loop runs over powers 0 to floor(log2 value). For example, 5 gives log2 ≈ 2.32,
		    // so it tests 1, 2 and 4 and yields 1 and 4. For 0, Log returns negative infinity and
		    // for negatives it returns NaN, so the loop never runs.
		    for (var pow = 0; pow <= Math.Floor(Math.Log(WhereToSend.Value, 2)); pow++)
		    {    int value = (int)Math.Pow(2, pow);
		        if ((WhereToSend.Value & value) != 0)
		        {
		            yield return value;
		        }
		    }
		}		
		
		public IEnumerable<int> GetVimisProfiles()
		{
		    // Same bit split applied to VimisProfiles. For example, 24 tests 1 through 16 and
		    // yields 8 and 16.
		    for (var pow = 0; pow <= Math.Floor(Math.Log(VimisProfiles.Value, 2)); pow++)
		    {    int value = (int)Math.Pow(2, pow);
		        if ((VimisProfiles.Value & value) != 0)
		        {
		            yield return value;
		        }
		    }
		}

		#endregion // Методы для работы с объектом EMDR_DOC_TYPE

		#endregion // Сущность EMDR_DOC_TYPE
	}
}
