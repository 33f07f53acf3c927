// Added: CryptoConfigForm, the form of the settings of the crypto provider that MedCertFssIntegrationClientModule opens
// (process EditCryptoSettingProcess, menu «Настройки › Настройка крипто-провайдера»); no file declares it. Stand-in:
// the GOST crypto provider is not on this machine (stubs/GostCryptography refuses), so there is nothing to set; the
// form says so.
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// The crypto provider's settings (stand-in: the GOST provider is not available; the form only tells so).
	/// </summary>
	public class CryptoConfigForm : PriteTra.UI.BaseForm
	{
		public CryptoConfigForm()
		{
			Text = "Настройка крипто-провайдера";
			Controls.Add(new Label
			{
				Dock = DockStyle.Fill,
				Text = "Криптопровайдер ГОСТ недоступен: настройки отсутствуют.",
				TextAlign = System.Drawing.ContentAlignment.MiddleCenter
			});
		}
	}
}
