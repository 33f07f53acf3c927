using AKUZ.Entities;
using OBSC.Entities;
using PriteTra;
using PriteTra.Description;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The validation rules of a real entity.
	/// </summary>
	public class ValidationTests
	{
		[Fact]
		public void ObstetricParamWithoutLatinNameFailsTheRequiredRule()
		{
			EntityAssemblies.Load();
			var param = OBSTETRIC_PARAM.GetInstance();
			param.NameRu.Value = "Вес";
			var errors = param.Validate(new ValidationContext());
			Assert.Equal("Обязательное поле", errors[param, OBSTETRIC_PARAM.aNameEn]);
			Assert.Equal(1, errors.Count);

			param.NameEn.Value = "Weight";
			Assert.Equal(0, param.Validate(new ValidationContext()).Count);
		}

		// The policy form's OK validates the OMS policy: a unified-number policy (form 2) whose number has a letter is
		// refused on its number as a wrong checksum (the check threw FormatException).
		[Fact]
		public void AUnifiedPolicyNumberWithALetterIsRefusedOnItsNumber()
		{
			var set = EntityAssemblies.Load();
			ObjectDescriptionBuilder.AddAssembly(set, typeof(OMS_POLICY).Assembly);
			var policy = OMS_POLICY.GetInstance();
			policy.PolicyForm.Value = OMS_POLICY._PolicyForm._2;
			policy.Number.Value = "A000000000000000";
			var errors = policy.Validate(new ValidationContext());
			Assert.Equal("Неверно введен номер полиса. Неверная контрольная сумма. Проверьте правильность ввода.", errors[policy, POLICY.aNumber]);
		}
	}
}
