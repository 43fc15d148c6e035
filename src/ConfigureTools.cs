/*
 * Opens the external tools configuration dialog and, after OK, refreshes the run-tool form if one
 * exists.
 */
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
				// Without an existing form, nothing is shown.
				if (RunToolForm.HasInstance)
					RunToolForm.ShowForm(ExternalToolsCfg.Current);
			}
		}

	}
}
