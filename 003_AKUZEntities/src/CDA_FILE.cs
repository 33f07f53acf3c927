/*
 * Defines an entity for document files that extends a base file entity with an add date, a link to
 * a post object and a link to an instrumental research section. Property accessors read and write
 * through the base Fields collection, keyed by the name constants, so those constants must match
 * the field names the entity uses. Static GetInstance methods get objects by the _Entity name,
 * through an apartment when one is given and otherwise through BaseObject. The KernelGetObject
 * overrides let the base class create new objects of this type.
 */
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities {
[Serializable]
public class CDA_FILE : VCLib.Entities.FILE{
	#region //Поля класса
	#region //Имена полей
	public const string aAddDate = "AddDate";
	public const string pPost = "Post";
	public const string pCdaSectionInstrumentalResearchDocinfoV3 = "CdaSectionInstrumentalResearchDocinfoV3";
	#endregion

	#region //Имена полей для выражений
	/// <summary>
	/// The same names as StepString values, for use when building expressions.
	/// </summary>
	public static readonly StepString siaAddDate = new StepString("AddDate");
	public static readonly StepString sipPost = new StepString("Post");
	public static readonly StepString sipCdaSectionInstrumentalResearchDocinfoV3 = new StepString("CdaSectionInstrumentalResearchDocinfoV3");
	#endregion
	#endregion

	#region //Конструкторы
	/// <summary>
	/// The public constructor passes _Entity as the data name.
	/// </summary>
	public CDA_FILE() : base(_Entity){}
	protected CDA_FILE(string DataName) : base(DataName){}
	protected CDA_FILE(IObjectDescription od, Apartment apartment, object pkValue)  : base(od, apartment, pkValue){}//При клонировании объекта
	protected CDA_FILE(SerializationInfo info, StreamingContext context) : base(info, context){}
	#endregion

	#region //Создание объекта
	/// <summary>
	/// The base class calls this when cloning, and gets back a CDA_FILE rather than a base FILE.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
		return new CDA_FILE(od, apartment, pkValue);
	}

	/// <summary>
	/// Passes on this object's DataName, so a name given to the protected constructor carries over
	/// to new objects.
	/// </summary>
	protected override BaseObject KernelGetObject(){
		return new CDA_FILE(DataName);
	}
	#endregion
	#region //Аксессоры для полей
	#region //Дата добавления записи в БД
	public DateTimeField AddDate{
		get{
			// Returns the field object itself, not its value, unlike Post and the section
			// property.
			return (DateTimeField)Fields[aAddDate];
		}
	}
	#endregion

	#region //Добавление файла - выполнение операции
	public POST Post{
		get{
				// A stored null passes the cast; a value of another type throws
				// InvalidCastException.
				return (POST)Fields[CDA_FILE.pPost].Value;
		}
		set{
			Fields[CDA_FILE.pPost].Value = value;
		}
	}
	#endregion

	#region //Результат инструментального исследования
	public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3 CdaSectionInstrumentalResearchDocinfoV3{
		get{
			return (CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3)Fields[pCdaSectionInstrumentalResearchDocinfoV3].Value;
		}
		set{
			Fields[pCdaSectionInstrumentalResearchDocinfoV3].Value = value;
		}
	}
	#endregion
	#endregion
	public const string ObjectDescription = "Файл документа";
	#region //Аксессоры
	public const string _Entity = "AKUZ.CDA_FILE";
	/// <summary>
	/// isNew defaults to true; a null apartment selects the BaseObject path.
	/// </summary>
	public static CDA_FILE GetInstance(bool isNew = true, Apartment apartment = null){
		return apartment == null ? (CDA_FILE)BaseObject.GetInstance(_Entity, isNew) : (CDA_FILE)apartment.GetInstance(_Entity, isNew);
	}

	public static CDA_FILE GetInstance(object primaryKey, Apartment apartment = null)
	{
		// This overload looks the object up by primary key and chooses between the apartment and
		// BaseObject in the same way.
		return apartment == null ? (CDA_FILE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_FILE)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion
}
}
