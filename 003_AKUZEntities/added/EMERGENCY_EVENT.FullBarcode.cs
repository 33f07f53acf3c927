using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The barcode of an emergency event (the call card), as ArmExtension.BarCode_FindEvent reads it back: the code of
	/// the card's LPU (4 characters), the last digit of the event's year, the event number in 6 characters and the
	/// suffix "55" (the number in decimals) or "56" (the number in hexadecimals, for numbers beyond 6 decimal digits).
	/// </summary>
	public partial class EMERGENCY_EVENT
	{
		public const string aFullBarcode = "FullBarcode";
		public static readonly StepString siaFullBarcode = new StepString(aFullBarcode);

		/// <summary>The calculated barcode; empty while the number, the date or the card is missing.</summary>
		public string FullBarcode
		{
			get { return GetAttribute(siaFullBarcode) as string; }
		}

		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (((IAttribute)of.Description).Name == aFullBarcode)
			{
				of.Value = "";
				if (!Number.IsNull && !EventDate.IsNull && AmbulanceCard != null && AmbulanceCard.CardLpu != null)
				{
					string codeLpu = AmbulanceCard.CardLpu.Code.Value;
					string eventYear = (EventDate.Value.Year % 10).ToString();
					int number = Number.Value;
					of.Value = number <= 999999
						? codeLpu + eventYear + string.Format("{0:D6}", number) + "55"
						: codeLpu + eventYear + string.Format("{0:X6}", number) + "56";
				}
				return;
			}
			// the history number as the forms and lists show it (ИБ): the number the server gave (GetNumberIB)
			if (((IAttribute)of.Description).Name == aCalcNumberIB)
			{
				of.Value = NumberIB.IsNull ? "" : NumberIB.Value.ToString();
				return;
			}
			base.CalculateAttribute(of, step);
		}
	}
}
