using System;
using ICSharpCode.Core;
using PragmaSQL.Core;

namespace PragmaSQL.ExternalTools
{
	public class ExternalToolsSubscribeToEventsCommand : AbstractMenuCommand
	{
		public override void Run()
		{
			// Handlers are added on every run with no removal, so running this command twice makes
			// each event fire its handler twice.
			HostServicesSingleton.HostServices.ConfigSvc.DialogOpened += new EventHandler(ucExternalToolsOptions.ConfigSvc_DialogOpened);
			HostServicesSingleton.HostServices.ConfigSvc.DialogClosed += new EventHandler(ucExternalToolsOptions.ConfigSvc_DialogClosed);
			HostServicesSingleton.HostServices.ConfigSvc.FinalSelection += new ConfigFinalSelectionEventHandler(ucExternalToolsOptions.ConfigSvc_FinalSelection);
		}
	}
}
