/*
 * Reloads the external tools configuration, then shows the run-tool form with it.
 */
using PragmaSQL.Core;
using ICSharpCode.Core;

namespace PragmaSQL.ExternalTools
{
	public class RunExternalTool : AbstractMenuCommand
	{
		public override void Run()
		{
			ExternalToolsCfg.Load();
			RunToolForm.ShowForm(ExternalToolsCfg.Current);
		}
	}
}
