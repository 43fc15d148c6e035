/*
 * Keeps a list of external tool command lines in tools.txt, lets the user edit them in a multiline
 * text box, and shows a toolbar that launches each one. The options page is created when a dialog
 * opens. On final selection its lines are saved and reloaded, and the reference is dropped when
 * the dialog closes, so DialogOpened must come before FinalSelection. The run form is reused until
 * it is disposed, and its toolbar is rebuilt on each call.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PragmaSQL.ExternalTools
{
	public class ExternalToolsCfg
	{
		public static string[] Current = new string[0];

		public static void Load()
		{
			if (File.Exists("tools.txt"))
				Current = Array.FindAll(File.ReadAllLines("tools.txt"), line => line != "");
		}
	}

	public class ucExternalToolsOptions : TextBox
	{
		private static ucExternalToolsOptions page;

		public ucExternalToolsOptions()
		{
			ExternalToolsCfg.Load();
			Multiline = true;
			Dock = DockStyle.Fill;
			Lines = ExternalToolsCfg.Current;
		}

		public static void ConfigSvc_DialogOpened(object sender, EventArgs e)
		{
			page = new ucExternalToolsOptions();
			((Form)sender).Controls.Add(page);
		}

		public static void ConfigSvc_FinalSelection(object sender, EventArgs e)
		{
			File.WriteAllLines("tools.txt", page.Lines);
			ExternalToolsCfg.Load();
		}

		public static void ConfigSvc_DialogClosed(object sender, EventArgs e)
		{
			page = null;
		}
	}

	public class ConfigForm : Form
	{
		public static DialogResult ConfigureExternalTools()
		{
			ConfigForm form = new ConfigForm();
			ucExternalToolsOptions.ConfigSvc_DialogOpened(form, null);
			// The OK button sets DialogResult, which closes the modal dialog; closing it any other
			// way gives Cancel and skips saving.
			form.Controls.Add(new ToolStrip { Items = { { "OK", null, delegate { form.DialogResult = DialogResult.OK; } } } });
			if (form.ShowDialog() == DialogResult.OK)
				ucExternalToolsOptions.ConfigSvc_FinalSelection(form, null);
			return form.DialogResult;
		}
	}

	public class RunToolForm : Form
	{
		private static RunToolForm instance;

		public static bool HasInstance
		{
			get { return instance != null && !instance.IsDisposed; }
		}

		public static void ShowForm(string[] tools)
		{
			if (!HasInstance)
				instance = new RunToolForm();
			ToolStrip bar = new ToolStrip();
			foreach (string tool in tools)
			{
				// The appended space ensures two parts. "notepad a.txt" gives "notepad" and "a.txt
				// ", and "calc" gives "calc" and "".
				string[] parts = (tool + " ").Split(new[] { ' ' }, 2);
				// parts is declared inside the loop, so each click handler captures its own tool's
				// split.
				bar.Items.Add(tool, null, delegate { Process.Start(parts[0], parts[1]); });
			}
			// The old toolbar is removed so that repeated calls don't stack bars.
			instance.Controls.Clear();
			instance.Controls.Add(bar);
			instance.Show();
		}
	}
}
