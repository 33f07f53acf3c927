using System.ComponentModel;
using System.Windows.Forms;

namespace VCLib.Client
{
	/// <summary>
	/// The data form's help provider: the Windows Forms one, which the forms' designers initialise with the form
	/// through ISupportInitialize (BeginInit/EndInit), as they do the error and preset providers.
	/// </summary>
	public class DataFormHelpProvider : HelpProvider, ISupportInitialize
	{
		public bool Initializing { get; private set; }

		public void BeginInit()
		{
			Initializing = true;
		}

		public void EndInit()
		{
			Initializing = false;
		}
	}
}
