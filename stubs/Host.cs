// Stand-in for the add-in's host.
using System;
using System.Windows.Forms;
using PragmaSQL.ExternalTools;

namespace ICSharpCode.Core
{
	public abstract class AbstractMenuCommand
	{
		public abstract void Run();
	}
}

namespace PragmaSQL.Core
{
	public delegate void ConfigFinalSelectionEventHandler(object sender, EventArgs e);

	public class HostServicesSingleton
	{
		public static HostServicesSingleton HostServices = new HostServicesSingleton();
		public event EventHandler DialogOpened, DialogClosed;
		public event ConfigFinalSelectionEventHandler FinalSelection;

		public HostServicesSingleton ConfigSvc
		{
			get { return this; }
		}

		static void Main()
		{
			new ExternalToolsSubscribeToEventsCommand().Run();
			Form options = new Form();
			HostServices.DialogOpened(options, null);
			options.ShowDialog();
			HostServices.FinalSelection(options, null);
			HostServices.DialogClosed(options, null);
			new ConfigureTools().Run();
			new RunExternalTool().Run();
			Application.Run(Application.OpenForms[0]);
		}
	}
}
