using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// Диагностика › Назначенные исследования › Создать: the case form of the route
	/// (EventRouteToDiagnosticsForm) asks its module for the AKUZ parameters' holder.
	/// </summary>
	public class DiagnosticsRouteFormTests
	{
		/// <summary>
		/// The client host registers the framework's parameters' holder; the AKUZ starter puts its own class behind the
		/// key (as the server's starter does), which the forms cast to (EventRouteToDiagnosticsForm.RefreshData: the
		/// current user; else a NullReferenceException).
		/// </summary>
		[Fact]
		public void TheAkuzStarterPutsItsParametersHolderBehindTheKeyTheRouteCaseFormAsks()
		{
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Common.Holders.ParametersHolder.Key, typeof(PriteTra.Common.Holders.ParametersHolder));
			new AKUZ.Client.SchemaClientStarter(starter).Start();

			Assert.Equal(typeof(AKUZ.Client.ParametersHolder), starter.GetComponentInfo(AKUZ.Client.ParametersHolder.Key).ComponentType);
		}
	}
}
