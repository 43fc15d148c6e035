using System.Windows.Forms;
using ICSharpCode.Core;
using PragmaSQL.Core;

namespace PragmaSQL.ExternalTools
{
	public class ConfigureTools : AbstractMenuCommand
	{
		public override void Run()
		{
			if (ConfigForm.ConfigureExternalTools() == DialogResult.OK)
			{
				// Only refresh a tool window that already exists, so accepting the settings dialog
				// never opens one on its own.
				if (RunToolForm.HasInstance)
					RunToolForm.ShowForm(ExternalToolsCfg.Current);
			}
		}

	}
}
