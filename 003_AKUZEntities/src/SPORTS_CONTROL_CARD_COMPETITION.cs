/*
 * Declares the entity recorded under the title "another sport". It holds a participation flag, a
 * degree date and a SportDegree choice, plus references to a SPORTS_CONTROL_CARD and to a
 * SPORTS_COMPETITIONS entry. Its SportDegree code table matches the card's own table. Instances
 * come from the static GetInstance overloads through the global factory or an Apartment.
 * Initialize sets CompetitionPartition to false after the base setup.
 */
using System;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Marked for binary serialization. The protected SerializationInfo constructor forwards
	/// straight to the base.
	/// </summary>
	[Serializable()]
	public class SPORTS_CONTROL_CARD_COMPETITION : AKUZDataObject
	{
		#region Свойства объекта

		/// <summary>
		/// StepString wrappers whose texts match the string constants below one for one.
		/// </summary>
		public static readonly StepString 
			siaSportsControlCardCompetitionID = new StepString("SportsControlCardCompetitionID"),
			siaCompetitionPartition = new StepString("CompetitionPartition"),
			siaDegreeDate = new StepString("DegreeDate"),
			sichSportDegree = new StepString("SportDegree"),
			sipSportsControlCard = new StepString("SportsControlCard"),
			sipSportsCompetitions = new StepString("SportsCompetitions");

		#region Names

		/// <summary>
		/// The p-prefixed names are read and written as entity references through the field's
		/// Value. The others are returned as field objects.
		/// </summary>
		public const string
			aSportsControlCardCompetitionID = "SportsControlCardCompetitionID",
			aCompetitionPartition = "CompetitionPartition",
			aDegreeDate = "DegreeDate",
			chSportDegree = "SportDegree",
			pSportsControlCard = "SportsControlCard",
			pSportsCompetitions = "SportsCompetitions";
		#endregion

		#region Constants
		/// <summary>
		/// Константы для поля "SportDegree".
		/// </summary>
		public static class _SportDegree
		{
			/// <summary>
			/// Eleven SportDegree codes, 0 to 10, the same set as SPORTS_CONTROL_CARD._SportDegree.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2, 
				_3 = 3, 
				_4 = 4, 
				_5 = 5, 
				_6 = 6, 
				_7 = 7, 
				_8 = 8, 
				_9 = 9, 
				_10 = 10;
		}
		#endregion
		#endregion

		#region Описание

		/// <summary>
		/// Human-readable title. _Entity below is the path used by the public constructor and by
		/// GetInstance.
		/// </summary>
		public const string ObjectDescription = "Другой вид спорта";

		/// <summary>
		/// Путь к описанию сущности 
		/// </summary>
		public const string _Entity = "AKUZ.SPORTS_CONTROL_CARD_COMPETITION";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создает новый объект SPORTS_CONTROL_CARD_COMPETITION.
		/// </summary>
		public SPORTS_CONTROL_CARD_COMPETITION() : base(_Entity)
		{
		}

		/// <summary>
		/// Создает новый объект SPORTS_CONTROL_CARD_COMPETITION по описанию
		/// </summary>
		protected SPORTS_CONTROL_CARD_COMPETITION(string DataName) : 
				base(DataName)
		{
		}

		
		/// <summary>
		/// Создает  объект SPORTS_CONTROL_CARD_COMPETITION при обращении к существующему в базе данных объекту.
		/// </summary>
		protected SPORTS_CONTROL_CARD_COMPETITION(IObjectDescription od, Apartment apartment, 
							  object pkValue) : 
			base(od,apartment,pkValue)
		{
		}
		


		/// <summary>
		/// Инициализация нового объекта из сериализованной копии (only for binary serialization!)
		/// </summary>
		protected SPORTS_CONTROL_CARD_COMPETITION(System.Runtime.Serialization.SerializationInfo info,
		   System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
							               Apartment apartment, 
							               object pkValue)
		{
			// Wraps an existing stored object's description, apartment and key in an instance of
			// this class.
			return new SPORTS_CONTROL_CARD_COMPETITION(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes DataName, so the blank instance keeps this object's description name.
			return new SPORTS_CONTROL_CARD_COMPETITION(DataName);
		}


		#endregion

		#region Методы объекта
		#region Accessors
		/// <summary>
		/// Returns the field object; change its value through Value. The cast throws if the field
		/// under this name is not a GuidField.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public GuidField SportsControlCardCompetitionID 
		{
			get { 
				return (GuidField) Fields[aSportsControlCardCompetitionID]; 
			}
		}

		/// <summary>
		/// Boolean field that Initialize sets to false on a new object.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public BoolField CompetitionPartition 
		{
			get { 
				return (BoolField) Fields[aCompetitionPartition]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public DateTimeField DegreeDate 
		{
			get { 
				return (DateTimeField) Fields[aDegreeDate]; 
			}
		}

		/// <summary>
		/// Choice field whose codes are listed in the nested _SportDegree class.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField SportDegree 
		{
			get { 
				return (ChoiceField) Fields[chSportDegree]; 
			}
		}

		/// <summary>
		/// Reads the referenced card by casting the field's Value, which yields null when Value is
		/// null. The setter stores the given card directly into Value.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public SPORTS_CONTROL_CARD SportsControlCard 
		{
			get { 
				return (SPORTS_CONTROL_CARD) Fields[pSportsControlCard].Value; 
			}
			set { 
				Fields[pSportsControlCard].Value = value; 
			}
		}

		/// <summary>
		/// Same Value-based read and write, typed as SPORTS_COMPETITIONS.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public SPORTS_COMPETITIONS SportsCompetitions 
		{
			get { 
				return (SPORTS_COMPETITIONS) Fields[pSportsCompetitions].Value; 
			}
			set { 
				Fields[pSportsCompetitions].Value = value; 
			}
		}

		#endregion /Accessors

		/// <summary>
		/// Получить экземляр объекта SPORTS_CONTROL_CARD_COMPETITION
		/// </summary>
		new public static SPORTS_CONTROL_CARD_COMPETITION GetInstance(bool isNew = true, 
			Apartment apartment = null)
		{
			// Uses the global factory when apartment is null and the apartment otherwise.
			// GetInstance() with no arguments lands here with isNew = true.
			if (apartment == null)
				return (SPORTS_CONTROL_CARD_COMPETITION) BaseObject.GetInstance(_Entity, isNew);
			else
				return (SPORTS_CONTROL_CARD_COMPETITION) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземляр объекта SPORTS_CONTROL_CARD_COMPETITION
		/// </summary>
		new public static SPORTS_CONTROL_CARD_COMPETITION GetInstance(object primaryKey, 
			Apartment apartment = null)
		{
			// Fetches by primary key, from the apartment if one is given and otherwise globally.
			// The cast throws if another type comes back.
			if (apartment == null)
				return (SPORTS_CONTROL_CARD_COMPETITION) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (SPORTS_CONTROL_CARD_COMPETITION) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// base.Initialize runs before the default is applied, so the base setup cannot override
		/// it.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Gives the flag a definite false value instead of leaving it unset.
			CompetitionPartition.Value = false;
		}
		#endregion

	}
}
