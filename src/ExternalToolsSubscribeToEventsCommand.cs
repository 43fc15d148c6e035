/*
 * Attaches the external tools options handlers to the host configuration dialog's opened, closed
 * and final-selection events, at most once.
 */
using System;
using ICSharpCode.Core;
using PragmaSQL.Core;

namespace PragmaSQL.ExternalTools
{
	public class ExternalToolsSubscribeToEventsCommand : AbstractMenuCommand
	{
		/// <summary>
		/// Static, so every instance shares it; otherwise each run would attach the handlers again
		/// and they would fire repeatedly.
		/// </summary>
		private static bool subscribed;

		public override void Run()
		{
			if (subscribed)
				return;
			subscribed = true;
			HostServicesSingleton.HostServices.ConfigSvc.DialogOpened += new EventHandler(ucExternalToolsOptions.ConfigSvc_DialogOpened);
			HostServicesSingleton.HostServices.ConfigSvc.DialogClosed += new EventHandler(ucExternalToolsOptions.ConfigSvc_DialogClosed);
			HostServicesSingleton.HostServices.ConfigSvc.FinalSelection += new ConfigFinalSelectionEventHandler(ucExternalToolsOptions.ConfigSvc_FinalSelection);
		}
	}
}
