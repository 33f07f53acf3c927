using OBSC.Entities;
using PriteTra;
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
	}
}
