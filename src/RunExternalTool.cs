using PragmaSQL.Core;
using ICSharpCode.Core;

namespace PragmaSQL.ExternalTools
{
	public class RunExternalTool : AbstractMenuCommand
	{
		public override void Run()
		{
			// Reload first so the window shows the saved settings, not stale ones.
			ExternalToolsCfg.Load();
			RunToolForm.ShowForm(ExternalToolsCfg.Current);
		}
	}
}
