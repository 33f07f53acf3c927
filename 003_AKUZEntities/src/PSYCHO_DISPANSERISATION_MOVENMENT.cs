/*
 * Declares the psychiatric movement subtype of MENTAL_DISPANSERISATION_MOVENMENT under the entity
 * path in _Entity and exposes four choice fields as typed properties. Each StepString and string
 * constant names one field of the entity description, and the nested static classes list the
 * integer codes for the choice fields. New or stored instances come from the static GetInstance
 * overloads, which go either to the global BaseObject factory or to a given Apartment. The
 * KernelGetObject overrides build this concrete class whenever base code asks for a new object.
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
	public class PSYCHO_DISPANSERISATION_MOVENMENT : MENTAL_DISPANSERISATION_MOVENMENT
	{
		#region Свойства объекта

		/// <summary>
		/// StepString wrappers, each holding exactly the text of its string constant below. The two
		/// lists have to change together.
		/// </summary>
		public static readonly StepString 
			siaLastDnGroup = new StepString("LastDnGroup"),
			siaLastDispanserisationType = new StepString("LastDispanserisationType"),
			siaLastSurveilance = new StepString("LastSurveilance"),
			siaLastDnSubGroup = new StepString("LastDnSubGroup"),
			sichSurveillanceType = new StepString("SurveillanceType"),
			sichDnGroup = new StepString("DnGroup"),
			sichMentalDispanserisationType = new StepString("MentalDispanserisationType"),
			sichDnSubGroup = new StepString("DnSubGroup");

		#region Names

		/// <summary>
		/// Field names. Only the ch-prefixed names get typed accessors in this class; the
		/// a-prefixed ones are available here only as names.
		/// </summary>
		public const string
			aLastDnGroup = "LastDnGroup",
			aLastDispanserisationType = "LastDispanserisationType",
			aLastSurveilance = "LastSurveilance",
			aLastDnSubGroup = "LastDnSubGroup",
			chSurveillanceType = "SurveillanceType",
			chDnGroup = "DnGroup",
			chMentalDispanserisationType = "MentalDispanserisationType",
			chDnSubGroup = "DnSubGroup";
		#endregion

		#region Constants
		/// <summary>
		/// Константы для поля "SurveillanceType".
		/// </summary>
		public static class _SurveillanceType
		{
			/// <summary>
			/// Three SurveillanceType codes, 0 to 2.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2;
		}
		/// <summary>
		/// Константы для поля "DnGroup".
		/// </summary>
		public static class _DnGroup
		{
			/// <summary>
			/// Six DnGroup codes, 0 to 5, one more than the DnGroup table of
			/// PSYCHO_DISPANSERISATION_INIT, so a value of 5 fits only this entity's table.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2, 
				_3 = 3, 
				_4 = 4, 
				_5 = 5;
		}
		/// <summary>
		/// Константы для поля "MentalDispanserisationType".
		/// </summary>
		public static class _MentalDispanserisationType
		{
			/// <summary>
			/// Three MentalDispanserisationType codes, 0 to 2.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2;
		}
		/// <summary>
		/// Константы для поля "DnSubGroup".
		/// </summary>
		public static class _DnSubGroup
		{
			/// <summary>
			/// Six DnSubGroup codes, 0 to 5, again one more than the initial-observation entity's
			/// table.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2, 
				_3 = 3, 
				_4 = 4, 
				_5 = 5;
		}
		#endregion
		#endregion

		#region Описание

		/// <summary>
		/// Human-readable title. _Entity below is the path used by the public constructor and by
		/// GetInstance.
		/// </summary>
		public const string ObjectDescription = "Движение по психиатрическому профилю";

		/// <summary>
		/// Путь к описанию сущности 
		/// </summary>
		public const string _Entity = "AKUZ.PSYCHO_DISPANSERISATION_MOVENMENT";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создает новый объект PSYCHO_DISPANSERISATION_MOVENMENT.
		/// </summary>
		public PSYCHO_DISPANSERISATION_MOVENMENT() : base(_Entity)
		{
		}

		/// <summary>
		/// Создает новый объект PSYCHO_DISPANSERISATION_MOVENMENT по описанию
		/// </summary>
		protected PSYCHO_DISPANSERISATION_MOVENMENT(string DataName) : 
				base(DataName)
		{
		}

		
		/// <summary>
		/// Создает  объект PSYCHO_DISPANSERISATION_MOVENMENT при обращении к существующему в базе данных объекту.
		/// </summary>
		protected PSYCHO_DISPANSERISATION_MOVENMENT(IObjectDescription od, Apartment apartment, 
							  object pkValue) : 
			base(od,apartment,pkValue)
		{
		}
		


		/// <summary>
		/// Инициализация нового объекта из сериализованной копии (only for binary serialization!)
		/// </summary>
		protected PSYCHO_DISPANSERISATION_MOVENMENT(System.Runtime.Serialization.SerializationInfo info,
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
			return new PSYCHO_DISPANSERISATION_MOVENMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Uses this object's DataName rather than _Entity, so the new blank instance keeps the
			// same description name.
			return new PSYCHO_DISPANSERISATION_MOVENMENT(DataName);
		}


		#endregion

		#region Методы объекта
		#region Accessors
		/// <summary>
		/// Returns the field object, not its value. The cast throws InvalidCastException if the
		/// field named chSurveillanceType is not a ChoiceField.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField SurveillanceType 
		{
			get { 
				return (ChoiceField) Fields[chSurveillanceType]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField DnGroup 
		{
			get { 
				return (ChoiceField) Fields[chDnGroup]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField MentalDispanserisationType 
		{
			get { 
				return (ChoiceField) Fields[chMentalDispanserisationType]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField DnSubGroup 
		{
			get { 
				return (ChoiceField) Fields[chDnSubGroup]; 
			}
		}

		#endregion /Accessors

		/// <summary>
		/// Получить экземляр объекта PSYCHO_DISPANSERISATION_MOVENMENT
		/// </summary>
		new public static PSYCHO_DISPANSERISATION_MOVENMENT GetInstance(bool isNew = true, 
			Apartment apartment = null)
		{
			// Picks the global factory when apartment is null and the apartment's own factory
			// otherwise. With no arguments, this overload runs with isNew = true. The cast throws
			// if the factory returns another type.
			if (apartment == null)
				return (PSYCHO_DISPANSERISATION_MOVENMENT) BaseObject.GetInstance(_Entity, isNew);
			else
				return (PSYCHO_DISPANSERISATION_MOVENMENT) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземляр объекта PSYCHO_DISPANSERISATION_MOVENMENT
		/// </summary>
		new public static PSYCHO_DISPANSERISATION_MOVENMENT GetInstance(object primaryKey, 
			Apartment apartment = null)
		{
			// Fetches by primary key, through the apartment if one is given and otherwise
			// globally.
			if (apartment == null)
				return (PSYCHO_DISPANSERISATION_MOVENMENT) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PSYCHO_DISPANSERISATION_MOVENMENT) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
