// Added: ApplyPregnancyStandart as ArmExtension.10 calls it, with a date and a standard by the term of pregnancy
// after the form (the signature of another release); ArmExtension.8 holds the method itself.
using System;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class ArmExtension
	{
		/// <summary>
		/// Applies the care standard to the pregnancy record as ApplyPregnancyStandart(record, date, owner) does.
		/// The tree holds no way of applying a standard by the term of pregnancy: a date or such a standard is
		/// refused (the callers give neither).
		/// </summary>
		public static PREGNANT_DISPANSERISATION ApplyPregnancyStandart(PREGNANT_DISPANSERISATION pregnantDispanserisation
				, DateTime currentDate, UserControl owner, DateTime? gestationalAgeDate, GESTATIONAL_AGE_STANDART gestationalAgeStandart)
		{
			if (gestationalAgeDate != null || gestationalAgeStandart != null)
				throw new NotSupportedException("Применение стандарта по сроку беременности не поддерживается");
			return ApplyPregnancyStandart(pregnantDispanserisation, currentDate, owner);
		}
	}
}
