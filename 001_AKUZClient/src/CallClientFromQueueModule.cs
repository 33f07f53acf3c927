/*
 * Adds one menu command and, when the process named by ConnectToQMS is prepared, opens a single
 * shared CallClientFromQueueForm or shows the existing one again.
 */
using VCLib.Client;
using VCLib.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using VCLib.Client.UserInterface;

namespace AKUZ.Client
{
	class CallClientFromQueueModule : ClientModuleBase
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", nameof(CallClientFromQueueModule));
		/// <summary>
		/// Static and created lazily on the first run, so every later run reuses this one instance.
		/// </summary>
		public static CallClientFromQueueForm CallClientFromQueueForm;

		/// <summary>
		/// The same string names the menu command, the process key and the name that Prepare
		/// matches.
		/// </summary>
		public const string ConnectToQMS = "ConnectToQMS";
		
		public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)		{
			
			commands.GetCollectionForMenu("Регистратура").AddToMenu(new ProcessCommand("Управление электронной очередью", ConnectToQMS));			
			
		}

		public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
		{
			var r = base.GetProcessKeys();
			// Appends this module's key to those from the base class.
			r.Add(new ProcessKey(ConnectToQMS, null));			
			return r;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == ConnectToQMS)
			{
				if (CallClientFromQueueForm == null)
				{
					CallClientFromQueueForm = new CallClientFromQueueForm();					
					CallClientFromQueueForm.Show();
					// The new form is activated after the main form, so it ends up in front.
					MainForm.Form.Activate();
					CallClientFromQueueForm.Activate();
				}
				else
				{
					CallClientFromQueueForm.Show();
					// Show alone leaves a minimized form minimized, so its state is set back to
					// Normal.
					if (CallClientFromQueueForm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
					{
						CallClientFromQueueForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
					}
				}
			}
		}
		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}
	}
}
