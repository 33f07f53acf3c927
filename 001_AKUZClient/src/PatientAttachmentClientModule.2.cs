/*
 * Strips the "Новый" and "Удалить" commands from any command set built for a PATIENT_ATTACHMENT
 * object, and reports the module as always loadable through CanLoad.
 */
namespace AKUZ.Client {
	using VCLib.Client;
	using VCLib.Common;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.UI.Common;
	
	using AKUZ.Entities;
	using AKUZ.Common;
	
	internal partial class PatientAttachmentClientModule : ClientModuleBase, ICommandsProvider, ILoadableClientModule {

		public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
			if (bo is PATIENT_ATTACHMENT) {
				collection.RemoveByName("Новый");
				collection.RemoveByName("Удалить");
			}
		}
		
		public bool CanLoad()
		{
			return true;
		}
    }
}
