using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Expressions;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Основное заболевание
	/// </summary>
	[Serializable]
	public partial class CDA_PLANSUR_DGN_MAIN : CDA_DGN_MAIN_PATH_AUTOPSY
	{
		#region Описание полей сущности

		/// <summary>
		/// Дата выставления основного диагноза (по ХОД)
		/// </summary>
		public const string aSusSignDate = "SusSignDate";
		/// <summary>
		/// Код заболевания основного - хирургическая операция
		/// </summary>
		public const string aMkbCodeSus = "MkbCodeSus";

		#endregion
		#region Описание ссылочных полей

		/// <summary>Псевдоним поля для доступа: CdaPlansurDgnLink</summary>
		public const string pCdaPlansurDgnLink = "CdaPlansurDgnLink";
		/// <summary>Псевдоним поля для доступа: CdaSectionDgnSurProtocol</summary>
		public const string pCdaSectionDgnSurProtocol = "CdaSectionDgnSurProtocol";

		#endregion
		/// <summary>Описание объекта DGN_MAIN в структуре данных</summary>
		public new const string ObjectDescription = "Основное заболевание";
		/// <summary>Первичный ключ</summary>
		public new const string _Entity = "AKUZ.CDA_PLANSUR_DGN_MAIN";

		/// <summary>
		/// The public constructor passes _Entity as the data name. _Entity is declared with new, so
		/// this class registers under its own name and not under the one inherited from
		/// CDA_DGN_MAIN_PATH_AUTOPSY.
		/// </summary>
		public CDA_PLANSUR_DGN_MAIN() : base(_Entity) { }

		/// <summary>
		/// Keeps the caller's data name, so that KernelGetObject() creates an object under the same
		/// name as this one.
		/// </summary>
		protected CDA_PLANSUR_DGN_MAIN(string DataName) : base(DataName) { }
		protected CDA_PLANSUR_DGN_MAIN(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The runtime calls this constructor when deserializing this type. It only hands the
		/// serialization data to the base class.
		/// </summary>
		protected CDA_PLANSUR_DGN_MAIN(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// This factory hook returns the concrete class, which is why the casts in GetInstance
		/// succeed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_PLANSUR_DGN_MAIN(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PLANSUR_DGN_MAIN(DataName);
		}

		#region Поля

		/// <summary>
		/// Дата выставления основного диагноза (по ХОД)
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField SusSignDate
		{
			// The alias must name a DateTimeField in the data description. A field of another type
			// makes this cast throw.
			get { return (PriteTra.Common.Fields.DateTimeField) Fields[aSusSignDate]; }
		}
		/// <summary>
		/// Код заболевания основного - хирургическая операция
		/// </summary>
		public PriteTra.Common.Fields.StringField MkbCodeSus
		{
			// Read as a StringField. The alias string, not the property name, selects the field.
			get { return (PriteTra.Common.Fields.StringField) Fields[aMkbCodeSus]; }
		}
		#endregion
		#region Связанные объекты

		/// <summary>Связанный объект "Сопутствующие диагнозы"</summary>
		public AKUZ.Entities.CDA_PLANSUR_DGN_LINK CdaPlansurDgnLink
		{
			// Reading casts the stored value back to the linked type. If the stored value is null,
			// the property returns null and does not throw.
			get { return (AKUZ.Entities.CDA_PLANSUR_DGN_LINK) Fields[pCdaPlansurDgnLink].Value; }
			set { Fields[pCdaPlansurDgnLink].Value = value; }
		}
		/// <summary>Связанный объект "Секция: Протокол хирургической операции"</summary>
		public AKUZ.Entities.CDA_SECTION_DGN_SUR_PROTOCOL CdaSectionDgnSurProtocol
		{
			get { return (AKUZ.Entities.CDA_SECTION_DGN_SUR_PROTOCOL) Fields[pCdaSectionDgnSurProtocol].Value; }
			set { Fields[pCdaSectionDgnSurProtocol].Value = value; }
		}
		#endregion

		/// <summary>
		/// Hides the inherited GetInstance. With no apartment it uses the static lookup; otherwise
		/// the given apartment supplies the object. isNew is passed through unchanged and defaults
		/// to true.
		/// </summary>
		public new static CDA_PLANSUR_DGN_MAIN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_DGN_MAIN) GetInstance(_Entity, isNew);
			return (CDA_PLANSUR_DGN_MAIN) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks the object up by primaryKey, either statically or in the given apartment. The
		/// result is cast directly, so an object of another class throws instead of returning null.
		/// </summary>
		public new static CDA_PLANSUR_DGN_MAIN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_DGN_MAIN) GetInstance(_Entity, primaryKey);
			return (CDA_PLANSUR_DGN_MAIN) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Выражения

		/// <summary>
		/// Элемент доступа к полю 'Дата выставления основного диагноза (по ХОД)'
		/// </summary>
		public static readonly StepString siaSusSignDate = new StepString(aSusSignDate);
		/// <summary>
		/// Элемент доступа к полю 'Код заболевания основного - хирургическая операция'
		/// </summary>
		public static readonly StepString siaMkbCodeSus = new StepString(aMkbCodeSus);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Сопутствующие диагнозы'
		/// </summary>
		public static readonly StepString sipCdaPlansurDgnLink = new StepString(pCdaPlansurDgnLink);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Секция: Протокол хирургической операции'
		/// </summary>
		public static readonly StepString sipCdaSectionDgnSurProtocol = new StepString(pCdaSectionDgnSurProtocol);
		#endregion
	}
}
