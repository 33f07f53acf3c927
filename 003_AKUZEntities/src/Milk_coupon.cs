/*
 * Defines a stored coupon record linked to one MILK_RECIPE and one MILK_PRODUCTS record. It holds
 * a number, begin and end dates, quantity, duration, an Implemented flag and a sold quantity, and
 * owns a child list MilkCouponSaless. The calculated column cBarcode is not stored; when the base
 * asks for it, CalculateAttribute reads the recipe's series, number and record date along with the
 * coupon number and hands them to GetBarCode. GetBarCode lays out a twelve-digit string for inputs
 * within its padding widths and appends one check digit from EAN13CheckSum. Initialize gives new
 * coupons Implemented false and SaleQuantity zero.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Купоны на выдачу молочного питания
	/// </summary>
	[Attributes.ObjectDescription("Купоны на выдачу молочного питания")]
	[Serializable]
	public class MILK_COUPON : AKUZDataObject
	{
		/// <summary>
		/// Имя системной колонки - MilkCouponID
		/// </summary>
		[AttributeDescription("MilkCouponID", DB.DBGuid, Length=0)]
		public const string aMilkCouponID = "MilkCouponID";
		/// <summary>
		/// Имя системной колонки - Number
		/// </summary>
		[AttributeDescription("Number", DB.DBInt, Length=0)]
		public const string aNumber = "Number";
		/// <summary>
		/// Имя системной колонки - DateBegin
		/// </summary>
		[AttributeDescription("DateBegin", DB.DBDateTime, Length=0)]
		public const string aDateBegin = "DateBegin";
		/// <summary>
		/// Имя системной колонки - DateEnd
		/// </summary>
		[AttributeDescription("DateEnd", DB.DBDateTime, Length=0)]
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// Имя системной колонки - Quantity
		/// </summary>
		[AttributeDescription("Quantity", DB.DBInt, Length=0)]
		public const string aQuantity = "Quantity";
		/// <summary>
		/// Имя системной колонки - Duration
		/// </summary>
		[AttributeDescription("Duration", DB.DBInt, Length=0)]
		public const string aDuration = "Duration";
		/// <summary>
		/// Имя системной колонки - Implemented
		/// </summary>
		[AttributeDescription("Implemented", DB.DBBool, Length=0)]
		public const string aImplemented = "Implemented";
		/// <summary>
		/// Имя системной колонки - SaleQuantity
		/// </summary>
		[AttributeDescription("SaleQuantity", DB.DBInt, Length=0)]
		public const string aSaleQuantity = "SaleQuantity";
		/// <summary>
		/// Имя ссылки - MilkRecipe
		/// </summary>
		[ObjectDescription("MILK_RECIPE", "MilkRecipe", "MilkRecipeID", true)]
		public const string pMilkRecipe = "MilkRecipe";
		/// <summary>
		/// Имя ссылки - MilkProducts
		/// </summary>
		[ObjectDescription("MILK_PRODUCTS", "MilkProducts", "MilkProductsID", true)]
		public const string pMilkProducts = "MilkProducts";
		/// <summary>
		/// Имя подчиненного класса - MilkCouponSaless
		/// </summary>
		public const string cMilkCouponSaless = "MilkCouponSaless";
		/// <summary>
		/// Имя вычисляемой колонки - cBarcode
		/// </summary>
		public const string acBarcode = "cBarcode";
		/// <summary>
		/// Описание класса - Купоны на выдачу молочного питания
		/// </summary>
		public const string ObjectDescription = "Купоны на выдачу молочного питания";
		/// <summary>
		/// Имя сущности - AKUZ.MILK_COUPON
		/// </summary>
		public const string _Entity = "AKUZ.MILK_COUPON";
		/// <summary>
		/// Binds a plain instance to _Entity.
		/// </summary>
		public MILK_COUPON() : base(_Entity)
		{
		}

		/// <summary>
		/// Accepts another data name, for subclasses and KernelGetObject.
		/// </summary>
		protected MILK_COUPON(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used when the framework materialises a coupon for a description, apartment and key.
		/// </summary>
		protected MILK_COUPON(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Deserialization constructor; field state is restored by the base.
        /// </summary>
        protected MILK_COUPON(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #region Функции работы
        /// <summary>
        /// Returning this class keeps the cBarcode calculation in CalculateAttribute active on
        /// loaded coupons.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new MILK_COUPON(od, apartment, pkValue);
		}
		/// <summary>
		/// Fresh instance with the same DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MILK_COUPON(DataName);
		} 
        #endregion
		#region Поля
		/// <summary>
		/// Системная колонка - MilkCouponID
		/// </summary>
		[DesField(aMilkCouponID)]
        public static readonly StepString siaMilkCouponID = new StepString(aMilkCouponID);
        /// <summary>
        /// Guid key column.
        /// </summary>
        public GuidField MilkCouponID => (GuidField)Fields[aMilkCouponID];

		/// <summary>
		/// Системная колонка - Number
		/// </summary>
		[DesField(aNumber)]
        public static readonly StepString siaNumber = new StepString(aNumber);
        /// <summary>
        /// Coupon number; GetBarCode left-pads it with zeros to at least two digits.
        /// </summary>
        public IntField Number => (IntField)Fields[aNumber];

		/// <summary>
		/// Системная колонка - DateBegin
		/// </summary>
		[DesField(aDateBegin)]
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        public DateTimeField DateBegin => (DateTimeField)Fields[aDateBegin];

		/// <summary>
		/// Системная колонка - DateEnd
		/// </summary>
		[DesField(aDateEnd)]
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        public DateTimeField DateEnd => (DateTimeField)Fields[aDateEnd];

		/// <summary>
		/// Системная колонка - Quantity
		/// </summary>
		[DesField(aQuantity)]
        public static readonly StepString siaQuantity = new StepString(aQuantity);
        public IntField Quantity => (IntField)Fields[aQuantity];

		/// <summary>
		/// Системная колонка - Duration
		/// </summary>
		[DesField(aDuration)]
        public static readonly StepString siaDuration = new StepString(aDuration);
        public IntField Duration => (IntField)Fields[aDuration];

		/// <summary>
		/// Системная колонка - Implemented
		/// </summary>
		[DesField(aImplemented)]
        public static readonly StepString siaImplemented = new StepString(aImplemented);
        /// <summary>
        /// Starts as false on new coupons; see Initialize.
        /// </summary>
        public BoolField Implemented => (BoolField)Fields[aImplemented];

		/// <summary>
		/// Системная колонка - SaleQuantity
		/// </summary>
		[DesField(aSaleQuantity)]
        public static readonly StepString siaSaleQuantity = new StepString(aSaleQuantity);
        /// <summary>
        /// Starts at 0 on new coupons; see Initialize.
        /// </summary>
        public IntField SaleQuantity => (IntField)Fields[aSaleQuantity];


        /// <summary>
		/// Ссылка - MilkRecipe
		/// </summary>
		[DesField(pMilkRecipe)]
		public static readonly StepString sipMilkRecipe = new StepString(pMilkRecipe);
		/// <summary>
		/// Recipe link. CalculateAttribute reads its RecordDate, Seria and Number, so the barcode
		/// needs this link set.
		/// </summary>
		public MILK_RECIPE MilkRecipe
		{
			get { return (MILK_RECIPE) this.Fields[pMilkRecipe].Value; }
			set { this.Fields[pMilkRecipe].Value = value; }
		}

		/// <summary>
		/// Ссылка - MilkProducts
		/// </summary>
		[DesField(pMilkProducts)]
		public static readonly StepString sipMilkProducts = new StepString(pMilkProducts);
		/// <summary>
		/// Product link, stored as the field's Value and cast on read.
		/// </summary>
		public MILK_PRODUCTS MilkProducts
		{
			get { return (MILK_PRODUCTS) this.Fields[pMilkProducts].Value; }
			set { this.Fields[pMilkProducts].Value = value; }
		}

		/// <summary>
		/// Подчиненный класс - MilkCouponSaless
		/// </summary>
		[DesField(cMilkCouponSaless)]
		public static readonly StepString sicMilkCouponSaless = new StepString(cMilkCouponSaless);
		/// <summary>
		/// Returns the child list field itself, with no setter.
		/// </summary>
		public ChildList MilkCouponSaless
		{
			get
			{
				return (ChildList) this.Fields[cMilkCouponSaless];
			}
		}

		/// <summary>
		/// Вычисляемая колонка - cBarcode
		/// </summary>
		[DesField(acBarcode)]
        public static readonly StepString siacBarcode = new StepString(acBarcode);
		#endregion

		#region Дополнительные свойства и методы

		/// <summary>
		/// Creation is routed through BaseObject or the supplied apartment.
		/// </summary>
		public static MILK_COUPON GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    return apartment == null ? (MILK_COUPON)BaseObject.GetInstance(_Entity, isNew) : (MILK_COUPON)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Primary-key load with the same routing. The cast throws on a result of another class.
		/// </summary>
		public static MILK_COUPON GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            return apartment == null ? (MILK_COUPON)BaseObject.GetInstance(_Entity, primaryKey) : (MILK_COUPON)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Explicit defaults are applied after base.Initialize has run, so they take effect over
		/// anything the base sets.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Implemented.Value = false;
			SaleQuantity.Value = 0;
		}

		/// <summary>
		/// Supplies values for calculated columns. Only cBarcode is computed here; any other name
		/// goes to the base.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Matches on the requested field's description name.
			if (of.Description.Name == acBarcode)
			{
				// Recipes dated on or after the fixed cutoff get the "25" prefix; earlier ones
				// keep "29". MilkRecipe is dereferenced directly, so a coupon without a recipe
				// throws NullReferenceException here.
				if (MilkRecipe.RecordDate.Value >= (new DateTime(2019, 6, 1)))
				{
					of.Value = GetBarCode(MilkRecipe.Seria.Value, MilkRecipe.Number.Value, Number.Value, true);
				}
				else
				{
					of.Value = GetBarCode(MilkRecipe.Seria.Value, MilkRecipe.Number.Value, Number.Value);   
				}
			}
			else
				base.CalculateAttribute(of, step);
		}

		/// <summary>
		/// Builds the barcode in this order: "25" if prefix25 is true, else "29"; then the series,
		/// the recipe number and the coupon number; then the check digit. Example: series "1",
		/// recipe 23, coupon 4, no prefix25 gives "290100002304", and check digit 5 makes
		/// "2901000023045".
		/// </summary>
		public static string GetBarCode(string recipeSeria, int recipeNumber, int number, bool prefix25 = false)
		{
			// The series is padded to two characters, the recipe number to six digits and the
			// coupon number to two. PadLeft only pads, never truncates, so longer values lengthen
			// the result. A negative number adds a '-' that makes EAN13CheckSum throw, and a null
			// series throws at PadLeft.
			string s = (prefix25 ? "25" : "29") + recipeSeria.PadLeft(2, '0') + recipeNumber.ToString().PadLeft(6, '0') + number.ToString().PadLeft(2, '0');
			// The check digit is appended as its decimal text, always one character from 0 to 9.
			return s + EAN13CheckSum(s);
		}

		/// <summary>
		/// Расчет контрольной суммы по алгоритму EAN13
		/// </summary>
		/// <param name="digits"></param>
		/// <returns></returns>
		private static int EAN13CheckSum(string digits)
		{
			// Null or empty input yields 0 without entering the loop.
			if (string.IsNullOrEmpty(digits))
				return 0;
			
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				// Any non-digit character stops the calculation with an exception instead of
				// producing a digit.
				if (!char.IsDigit(digits[i]))
					throw new Exception("В строке для вычисления контрольной суммы должны присутствовать только цифры.");
				int digit = int.Parse(digits[i].ToString());
				// Positions counted from the left starting at zero: even positions weigh 1, odd
				// positions weigh 3. For "290100002304", the even digits sum to 4 and the odd
				// digits to 17, so the total is 4 + 51 = 55.
				if (i%2 == 0)
					sum += digit;
				else
					sum += digit*3;
			}
			// The digit raises the sum to the next multiple of ten. A sum of 55 leaves 5, so the
			// result is 10 - 5 = 5; a sum already divisible by ten gives 0.
			if (sum%10 > 0)
				return 10 - (sum%10);
			return 0;
		}

		#endregion
	}
}
