/*
 * Defines the medical-record entity for the result of a tuberculin test reaction. It holds two
 * integer readings, a result date, three choice fields and a link to a MANTU_ACCEPT object. Every
 * value lives in the inherited Fields collection, keyed by the name constants, and the typed
 * properties only cast what that lookup returns. Instances come from the static GetInstance
 * overloads, which go through an Apartment when one is given and through BaseObject otherwise. In
 * a ValidationContext, Result, Giperemia and Papule are listed as required, and InternalValidate
 * ties Giperemia to Result 1 and Papule to Result 2.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VMP.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class MANTU_RESULT: MEDICAL_RECORD
	{
		/// <summary>
		/// The public constructor and both GetInstance overloads use this same key, so they all
		/// resolve the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.MANTU_RESULT";
		
		public MANTU_RESULT(): base(_Entity)
		{
		}

		protected MANTU_RESULT(string DataName): base(DataName)
		{
		}
		
		/// <summary>
		/// KernelGetObject calls this constructor with the description, apartment and key it
		/// receives.
		/// </summary>
		protected MANTU_RESULT(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
        
		/// <summary>
		/// Deserialization constructor. It only forwards to the base, so any stored state is
		/// restored there.
		/// </summary>
		protected MANTU_RESULT(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	
    	#region KernelGetObject
	
    	/// <summary>
    	/// Returns a new MANTU_RESULT rather than a base instance, so framework-built objects keep
    	/// this type's properties and validation.
    	/// </summary>
    	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    	{
    		return new MANTU_RESULT(od, apartment, pkValue);
    	}

		protected override BaseObject KernelGetObject()
		{
			// Reuses the current DataName, so the copy is bound to the same entity name as this
			// instance.
			return new MANTU_RESULT(DataName);
		}
		
    	#endregion

		#region Поля объекта

		#region PropertyName
		
		/// <summary>
		/// Each constant indexes Fields and must equal the text of its StepString below. Validation
		/// reports errors under the StepString, while reads go through these names.
		/// </summary>
		public const string aPapule = "Papule";
		public const string aGiperemia = "Giperemia";
		public const string aResultDate = "ResultDate";
		public const string chResult = "Result";
		public const string chPtdVisist = "PtdVisist";
		public const string chPtdResult = "PtdResult";
		public const string pMantuAccept = "MantuAccept";
	
		#endregion PropertyName

		#region LocalizeName

		public const string ObjectDescription = "Результат реакции на туберкулиновую пробу";
		/// <summary>
		/// These paths feed GetRequiredAttributes and serve as keys in the validation error
		/// collection.
		/// </summary>
		public static readonly StepString siaPapule = new StepString("Papule");
		public static readonly StepString siaGiperemia = new StepString("Giperemia");
		public static readonly StepString siaResultDate = new StepString("ResultDate");
		public static readonly StepString sichResult = new StepString("Result");
		public static readonly StepString sichPtdVisist = new StepString("PtdVisist");
		public static readonly StepString sichPtdResult = new StepString("PtdResult");
		public static readonly StepString sipMantuAccept = new StepString("MantuAccept");
		#endregion LocalizeName

		#region Fields

		public IntField Papule
		{
			get { return (IntField) Fields[aPapule]; }
		}

		public IntField Giperemia
		{
			get { return (IntField) Fields[aGiperemia]; }
		}

		public DateTimeField ResultDate
		{
			get { return (DateTimeField) Fields[aResultDate]; }
		}

		public ChoiceField Result
		{
			get { return (ChoiceField) Fields[chResult]; }
		}

		public ChoiceField PtdVisist
		{
			get { return (ChoiceField) Fields[chPtdVisist]; }
		}

		public ChoiceField PtdResult
		{
			get { return (ChoiceField) Fields[chPtdResult]; }
		}

		#endregion Fields

		#region Objects
		public MANTU_ACCEPT MantuAccept
		{
			// The cast passes null through, and a stored value of another type throws
			// InvalidCastException.
			get { return (MANTU_ACCEPT)Fields[pMantuAccept].Value; }
			set { Fields[pMantuAccept].Value = value; }
		}
		
		#endregion Objects
		
		#region Enums

		#region _ChoiceField

		/// <summary>
    	/// Результат
    	/// </summary>
		public static class _Result
		{
			/// <summary>
			/// Result can hold 0 to 3. Only _1 and _2 trigger extra checks in InternalValidate.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
    	/// Признак посещения ПТД
    	/// </summary>
		public static class _PtdVisist
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
    	/// Результат проведения ПТД
    	/// </summary>
		public static class _PtdResult
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
        #endregion _ChoiceField

		#endregion Enums

		#endregion Поля объекта

    	#region Методы

        /// <summary>
        /// Создает экземпляр объекта в соответствии с реализагией в конкретном продукте
        /// </summary>
        /// <param name="isNew">Если <c>true</c>, то создает новый экземпляр объекта, иначе получает его из пула</param>
		/// <param name="apartment">Квартира объекта</param>
        /// <remarks>
        /// При создании экземпляра объекта учитывается его реализация в продукте, 
        /// как посредством подмены прототипа, так и с помощью наследования (подробнее см. PriteTra.Common.BaseObject.GetInstance(Type objectType, bool isNew))
        /// </remarks>
		public static new MANTU_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global BaseObject factory resolves the instance, otherwise the
			// given apartment does.
			if (apartment == null)
				return (MANTU_RESULT) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MANTU_RESULT) apartment.GetInstance(_Entity, isNew);
		}
	
        /// <summary>
        /// Создает экземпляр объекта в соответствии с реализагией в конкретном продукте
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
		/// <param name="apartment">Квартира объекта</param>
        /// <remarks>
        /// При создании экземпляра объекта учитывается его реализация в продукте, 
        /// как посредством подмены прототипа, так и с помощью наследования (подробнее см. PriteTra.Common.BaseObject.GetInstance(Type objectType, bool isNew))
        /// </remarks>
		public static new MANTU_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MANTU_RESULT) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MANTU_RESULT) apartment.GetInstance(_Entity, primaryKey);
		}	
    	#endregion Методы

	    #region Обязательность полей
	
        /// <summary>
        /// Starts from the base's required paths and adds Result, Giperemia and Papule only for a
        /// ValidationContext. Any other context gets the base list unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var path = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
                path.Add(new PathsCollection { sichResult, siaGiperemia, siaPapule });
            return path;
        }
        #endregion
	
    	#region Валидация
    	/// <summary>
    	/// Adds errors on top of the base result. If Result is empty, nothing is added here. Result
    	/// 1 with no Giperemia adds "Обязательное поле" under Giperemia, and Result 2 with no
    	/// Papule adds it under Papule. Values 0 and 3 add nothing. For example, Result set to 2
    	/// with Papule empty yields exactly one extra error, under Papule.
    	/// </summary>
    	protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    	{
    		var validationResult = base.InternalValidate(context);

			if (!Result.IsNull)
			{
				if (Result.Value == _Result._1)
				{	
					if (Giperemia.IsNull)
        				validationResult[this, siaGiperemia] = "Обязательное поле";
				}
				// This is a separate check, not an else branch, but a single Result value can
				// match only one of the two.
				if (Result.Value == _Result._2)
				{	
					if (Papule.IsNull)
        				validationResult[this, siaPapule] = "Обязательное поле";
				}
			}
            return validationResult;
    	}
    	#endregion Валидация
    	
	}
}
