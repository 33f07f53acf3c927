/*
 * 
 * ВНИМАНИЕ! Этот файл автоматически создан генератором классов
 * редактирование данного файла не рекомендовано 
 * все изменения будут утеряны при последующей генерации 
 * используйте, если хотите вносить дополнительный код partial файлы
 * 
*/
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Description;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Исходы предыдущих беременностей
    /// </summary>
	[Serializable]
	public class PREVIOUS_PREGNANCIES_INFORMATION : AKUZDataObject
	{
	    #region Attribute const section
		/// <summary>
		/// Field keys for the Fields indexer: the "a" constants name plain attributes, "ch"
		/// constants name ChoiceField attributes, the "p" constants name single-object references
		/// and the "c" constants name ChildList collections. A renamed key must still match the
		/// field name in the entity description, or the lookups in the properties below will not
		/// find it.
		/// </summary>
		public const string aPreviousPregnanciesInformationID = "PreviousPregnanciesInformationID";
		public const string aOutcomeDate = "OutcomeDate";
		public const string aGestationalAge = "GestationalAge";
		public const string aPrematureBirth = "PrematureBirth";
		public const string aYear = "Year";
		public const string aUnspecifiedComplications = "UnspecifiedComplications";
		public const string chPregnancyType = "PregnancyType";
		public const string chOutcome = "Outcome";
		public const string chVRTType = "VRTType";
		public const string pPregnantDispanserisation = "PregnantDispanserisation";
		public const string pOperations = "Operations";
		public const string cPreviousPregnanciesLinkComplications = "PreviousPregnanciesLinkComplications";
		public const string cPreviousPregnanicesNewbornInformations = "PreviousPregnanicesNewbornInformations";
		/// <summary>
		/// Has no typed property; its value is built from the newborn collection in
		/// CalculateAttribute, so this key must stay equal to the string the switch compares
		/// against.
		/// </summary>
		public const string aNewBornInformationSummary = "NewBornInformationSummary";
		#endregion
        #region Autogeneration: do not manual edit
		/// <summary>
		/// Also has no typed property; CalculateAttribute fills it from the complication links and
		/// the free-text complications field.
		/// </summary>
		public const string aComplicationsSummary = "ComplicationsSummary";
		public const string ObjectDescription = @"Исходы предыдущих беременностей";
		/// <summary>
		/// Entity name handed to the base constructor and to both GetInstance factories; it must
		/// match the entity description, or the factory casts to this class will fail.
		/// </summary>
		public const string _Entity = "AKUZ.PREVIOUS_PREGNANCIES_INFORMATION";
		/// <summary>
		/// Public constructor binds the object to this class's own entity name.
		/// </summary>
		public PREVIOUS_PREGNANCIES_INFORMATION() : base(_Entity )
		{
		}
		/// <summary>
		/// Lets KernelGetObject() create a fresh instance under the DataName of the current object,
		/// which may differ from _Entity.
		/// </summary>
		protected PREVIOUS_PREGNANCIES_INFORMATION(string DataName) : base(DataName)
		{
		}
		protected PREVIOUS_PREGNANCIES_INFORMATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		//Serialization
		protected PREVIOUS_PREGNANCIES_INFORMATION(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
		}
		/// <summary>
		/// Override that lets the base layer create objects of this concrete class from a
		/// description, an apartment and a key value, so later casts to
		/// PREVIOUS_PREGNANCIES_INFORMATION succeed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PREVIOUS_PREGNANCIES_INFORMATION(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
            // Parameterless variant: the new object reuses the current object's DataName.
            return new PREVIOUS_PREGNANCIES_INFORMATION(DataName);
		}
		/// <summary>
		/// Атрибут: Идентификатор
		/// </summary>
		public GuidField PreviousPregnanciesInformationID
		{
            // Each typed accessor looks the field up by its key and casts it; the explicit cast
            // throws InvalidCastException if the description gives the field a different type.
            get { return ((GuidField)(Fields[aPreviousPregnanciesInformationID])); }
		}
		/// <summary>
		/// Атрибут: Дата исхода
		/// </summary>
		public DateTimeField OutcomeDate
		{
            get { return ((DateTimeField)(Fields[aOutcomeDate])); }
		}
		/// <summary>
		/// Атрибут: Срок беременности при исходе
		/// </summary>
		public IntField GestationalAge
		{
            get { return ((IntField)(Fields[aGestationalAge])); }
		}
		/// <summary>
		/// Атрибут: Роды преждевременные
		/// </summary>
		public BoolField PrematureBirth
		{
            get { return ((BoolField)(Fields[aPrematureBirth])); }
		}
		/// <summary>
		/// Атрибут: Год исхода
		/// </summary>
		public IntField Year
		{
            get { return ((IntField)(Fields[aYear])); }
		}
		/// <summary>
		/// Атрибут: Прочие осложнения
		/// </summary>
		public StringField UnspecifiedComplications
		{
            get { return ((StringField)(Fields[aUnspecifiedComplications])); }
		}
		/// <summary>
		/// Атрибут: PregnancyType
		/// </summary>
		public ChoiceField PregnancyType
		{
            get { return ((ChoiceField)(Fields[chPregnancyType])); }
		}
		/// <summary>
		/// Атрибут: Исход
		/// </summary>
		public ChoiceField Outcome
		{
            get { return ((ChoiceField)(Fields[chOutcome])); }
		}
		/// <summary>
		/// Атрибут: Вид ВРТ
		/// </summary>
		public ChoiceField VRTType
		{
            get { return ((ChoiceField)(Fields[chVRTType])); }
		}
		/// <summary>
		/// Объект: Беременная
		/// </summary>
		public PREGNANT_DISPANSERISATION PregnantDispanserisation
		{
			// A reference is stored as the Value of its field, so the getter casts that value and
			// the setter writes straight through to it.
			get { return (PREGNANT_DISPANSERISATION)Fields[pPregnantDispanserisation].Value; }
			set { Fields[pPregnantDispanserisation].Value = value; }
		}
		/// <summary>
		/// Объект: Операции
		/// </summary>
		public OPERATIONS Operations
		{
			get { return (OPERATIONS)Fields[pOperations].Value; }
			set { Fields[pOperations].Value = value; }
		}
		/// <summary>
		/// Коллекция: Осложнения предыдущих беременностей и родов
		/// </summary>
		public ChildList PreviousPregnanciesLinkComplications
		{
            // The collection field itself is the ChildList; CalculateAttribute walks it to build
            // NewBornInformationSummary.
            get { return (ChildList)Fields[cPreviousPregnanciesLinkComplications]; }
		}
		/// <summary>
		/// Коллекция: Информация о новорожденных предыдущих беременностей
		/// </summary>
		public ChildList PreviousPregnanicesNewbornInformations
		{
            get { return (ChildList)Fields[cPreviousPregnanicesNewbornInformations]; }
		}
		/// <summary>
		/// Фабричный метод (генератор объекта)
		/// </summary>
		/// <returns>Объект</returns>
		public static PREVIOUS_PREGNANCIES_INFORMATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            // A null apartment routes creation through the static BaseObject factory; otherwise
            // the given apartment creates the object. In both cases isNew is passed on unchanged.
            if (apartment == null)
                return (PREVIOUS_PREGNANCIES_INFORMATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (PREVIOUS_PREGNANCIES_INFORMATION)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Фабричный метод (получение объекта по ключу)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>Объект</returns>
		public static PREVIOUS_PREGNANCIES_INFORMATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            // Same routing as the isNew overload, but the object is looked up by its primary key.
            if (apartment == null)
                return (PREVIOUS_PREGNANCIES_INFORMATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PREVIOUS_PREGNANCIES_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
		}
		protected override void Initialize()
		{
			// Base setup runs first, so the default below is applied after it and cannot be
			// overwritten by it.
			base.Initialize();
			// A new record starts with PrematureBirth false instead of unset.
			PrematureBirth.Value = false;
		}
        #region Values of field pregnancyType
		/// <summary>
		/// Allowed integer codes for PregnancyType; their meaning is not defined here.
		/// </summary>
		public static class _PregnancyType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
        #endregion
        #region Values of field outcome
		/// <summary>
		/// Allowed integer codes 0 to 6 for Outcome.
		/// </summary>
		public static class _Outcome
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
        #endregion
        #region Values of field vRTType
		/// <summary>
		/// Allowed integer codes 0 to 9 for VRTType.
		/// </summary>
		public static class _VRTType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
		}
		#endregion
		#region Prototype of step string even auto descriptions 
		/// <summary>
		/// One StepString per field key, holding the same name, for code that needs the key as a
		/// StepString instead of a string.
		/// </summary>
		public static readonly StepString siaPreviousPregnanciesInformationID = new StepString("PreviousPregnanciesInformationID");
		public static readonly StepString siaOutcomeDate = new StepString("OutcomeDate");
		public static readonly StepString siaGestationalAge = new StepString("GestationalAge");
		public static readonly StepString siaPrematureBirth = new StepString("PrematureBirth");
		public static readonly StepString siaYear = new StepString("Year");
		public static readonly StepString siaUnspecifiedComplications = new StepString("UnspecifiedComplications");
		public static readonly StepString sichPregnancyType = new StepString("PregnancyType");
		public static readonly StepString sichOutcome = new StepString("Outcome");
		public static readonly StepString sichVRTType = new StepString("VRTType");
		public static readonly StepString sipPregnantDispanserisation = new StepString("PregnantDispanserisation");
		public static readonly StepString sipOperations = new StepString("Operations");
		public static readonly StepString sicPreviousPregnanciesLinkComplications = new StepString("PreviousPregnanciesLinkComplications");
		public static readonly StepString sicPreviousPregnanicesNewbornInformations = new StepString("PreviousPregnanicesNewbornInformations");
		public static readonly StepString siaNewBornInformationSummary = new StepString("NewBornInformationSummary");
		public static readonly StepString siaComplicationsSummary = new StepString("ComplicationsSummary");
        #endregion
        #endregion
		/// <summary>
		/// Computes derived attributes by field name; any name without a case falls through to the
		/// base implementation.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			switch(of.Description.Name)
			{
                #region Calculated attribute section
				case aNewBornInformationSummary:
				{
					// The total count comes first. Example: newborn 1 alive with no height and
					// weight 3200, and newborn 2 not alive with height 50 and weight 2800, give "2
					// (1 живых, 1 мертвых; 1) <sex>, 3200 г.; 2) <sex>, 50 см, 2800 г.; )". An
					// empty collection gives "0 (0 живых, 0 мертвых; )".
					string value = String.Format("{0} (", PreviousPregnanicesNewbornInformations.Count);
					string valueProtocol = string.Empty;
					int living = 0, deaths = 0;

					foreach(PREVIOUS_PREGNANICES_NEWBORN_INFORMATION info in PreviousPregnanicesNewbornInformations)
					{
						// BornAlive decides which counter grows, and that counter is raised before
						// the entry text is built.
						if (info.BornAlive.Value)
							living++;
						else
							deaths++;

						// A null Height switches to the shorter format without the centimetre
						// part.
						if (info.Height.IsNull)
						{
							// living + deaths has already been raised for this newborn, so it
							// gives the 1-based position of the entry.
							valueProtocol +=
								String.Format("{0}) {1}, {2} г.; ",
											  living + deaths,
											  ((ObjectField_) info.Sex).ToString(),
											  info.Weight.Value);
						}
						else
						{
							valueProtocol +=
								String.Format("{0}) {1}, {2} см, {3} г.; ",
											  living + deaths,
											  ((ObjectField_) info.Sex).ToString(),
											  info.Height.Value,
											  info.Weight.Value);
						}
					}
					// The counters are known only after the loop, which is why they are added here
					// and the per-newborn text goes after them.
					value += String.Format("{0} живых, {1} мертвых; {2})",
						living,
						deaths,
						valueProtocol);

	    			of.Value = value;
	    			break;
				}
				case aComplicationsSummary:
				{
                    // Starts from an empty string so that a repeated calculation does not append
                    // to an earlier result.
                    of.Value = string.Empty;
                    foreach (PREVIOUS_PREGNANCIES_LINK_COMPLICATION complication in PreviousPregnanciesLinkComplications)
                        of.Value = of.Value?.ToString() + complication.MKB.Value + "; ";
                    // Free text is added last and skipped when it is null. For example, codes X1
                    // and X2 with text "t" give "X1; X2; t".
                    of.Value = of.Value?.ToString() + (this.UnspecifiedComplications.IsNull ? string.Empty : this.UnspecifiedComplications.Value);
	    			break;
				}
                #endregion
				default:
            		// Any attribute not computed here is delegated to the base class.
            		base.CalculateAttribute(of, step);
            		break;
			}
		}
		#region Restrictions
		#endregion
	}
}
