namespace AKUZ.Client {
	using VCLib.Client;
	using VCLib.Common;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.UI.Common;
	
	using AKUZ.Entities;
	using AKUZ.Common;
	
	partial class PatientAttachmentClientModule : ClientModuleBase, ICommandsProvider, ILoadableClientModule {
	}
}
