/*
 * Lets the user enter or fetch a medical card number for a registration and checks that the number
 * is unique. CustomInitControls binds the text box to the number attribute. GetRequiredAttributes
 * asks for the date, division, top-level organization and event fields that IsValid and the button
 * read. IsValid runs a one-row query for another registration with the same number in the same
 * year. The button sets skipNumberValidate so its own IsValid call runs only the base checks, then
 * copies the event's number into the card number.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class MedCardNumberGenerationForm : AKUZDataForm
	{
		/// <summary>
		/// One-shot flag: every IsValid call leaves it false again, whichever way it returns.
		/// </summary>
		private bool skipNumberValidate = false;
		
		public MedCardNumberGenerationForm()
		{
			InitializeComponent();
		}
		
		private MEDICALCARD_REGISTRATION MedicalcardRegistration
		{
			get { return (MEDICALCARD_REGISTRATION)DataObjectAtPath; }
		}
		
		protected override void CustomInitControls()
		{
			MedCardNumberTextBox.SetDataPath(MOVEMENT.siaMedCardNumber);
			
			Connect(MedCardNumberTextBox);
			
			RepaintControls();
		}
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			result.Add(MOVEMENT.siaMovementDate);
			result.Add(new Path(MOVEMENT.sipDivision, DIVISION.siaIDNumberCard));
			result.Add(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
			result.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaNumberIB));
			
			return result;
		}
		
		public override bool IsValid()
		{
			bool result = base.IsValid();
			
			if (result)
			{
				if (skipNumberValidate)
				{
					skipNumberValidate = false;
					return true;
				}

				if (!MedicalcardRegistration.MedCardNumber.IsNull)
				{
					// Example: a movement date of 15 June 2023 gives the range from 1 January 2023
					// inclusive to 1 January 2024 exclusive.
					DateTime temp = new DateTime(MedicalcardRegistration.MovementDate.Value.Year , 1 , 1);

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), 
						new BaseObjectOperand(MedicalcardRegistration.Division.Branch.LpuMain)));
					criteria.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber),
						new ConstOperand(MedicalcardRegistration.MedCardNumber.Value)));
					criteria.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.siaIDNumberCard),
						new ConstOperand(MedicalcardRegistration.Division.IDNumberCard.Value)));
					criteria.Add(new Criterion(new Path(MOVEMENT.siaMovementDate),
						new ConstOperand(temp), CriterionOperator.GreaterOrEqual));
					criteria.Add(new Criterion(new Path(MOVEMENT.siaMovementDate),
						new ConstOperand(temp.AddYears(1)), CriterionOperator.Less));
					Query query = new Query("AKUZ.MEDICALCARD_REGISTRATION", criteria);
					// Only existence matters, so one matching row is enough to mark the number as
					// taken.
					query.Top = 1;
					if (query.Run().Count == 0)
					{
                        validationResult.RemoveErrorMessage(MedicalcardRegistration , "MedCardNumber");
						return true;
					}
					else
					{
                        validationResult[MedicalcardRegistration, MOVEMENT.siaMedCardNumber] =
						    "Номер карты не уникален.";
						                    
	                    ShowErrorOnControl(MedCardNumberTextBox);
						
						result = false;
					}
				}
				else
				{
                    validationResult[MedicalcardRegistration, MOVEMENT.siaMedCardNumber] = "Обязательное поле";
                    
                    ShowErrorOnControl(MedCardNumberTextBox);
				}
			}
			
			skipNumberValidate = false;
			// Reached when the base checks fail, the number is empty, or a duplicate was found.
			return false;
		}
		
		private void specialButton1_Click(object sender, EventArgs e)
		{
			skipNumberValidate = true;
			// The cast does not bypass the override, so this call still runs with the flag set,
			// and only the base checks decide whether the number is copied.
			if (((BaseForm)this).IsValid())
				MedicalcardRegistration.MedCardNumber.Value = MedicalcardRegistration.EmergencyEvent.NumberIB.Value;
		}
	}
}
