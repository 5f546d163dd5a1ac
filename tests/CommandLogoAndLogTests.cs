/*
 * xUnit tests for raw commands and their answer fields, paper feed and cut, logo loading on the
 * worker thread and the library's own log file. They drive FormInit through Window and use
 * reflection for the private SendCommand method and the AlmacenarLogoFiscalNombre field.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

public class CommandLogoAndLogTests
{
	[Fact]
	public void RawCommandsAnswerWithTheirFields()
	{
		using (Window window = new Window())
		{
			// x is read first, so the raw command's first answer field should hold x+1, padded to
			// four digits.
			int x = int.Parse(window.Data("btnX"));
			Assert.Contains("EnviarComando 0802|0000 | 0x0000", window.Click("btnGenericCommand_X"));
			Assert.Equal("0x0003", window.Data("btnGenericCommand_get_qty_output_fields"));
			Assert.StartsWith($"ObtenerRespuestaExtendida | 0x0000 | No error | {x + 1:D4} | ", window.Click("btnGenericCommand_get_output_fields"));
			Assert.Matches($@"^ObtenerRespuesta \| 0x0000 \| No error \| 0000\|000[0-9A-F]\|0000\|{x + 1:D4}\|", window.Click("btnGenericCommand_get_answer"));
			Assert.Equal("0x0000", window.Data("btnGenericCommand_get_return_code"));
			window.Click("btnGenericCommand_TechnicalTicket");
			Assert.Contains("ObtenerRespuestaExtendida | 0x0000 | No error | 2.1 | 00001", window.Click("btnGenericCommand_get_output_fields"));
			// SendCommand is private, so it is called through reflection with three commands that
			// deviate from the accepted shape.
			foreach (string command in new[] { "08|0000", "0802", "FFFF|0000" })
				typeof(FormInit).GetMethod("SendCommand", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window.Form, new object[] { command });
			// The two lines must be adjacent, with each code and description matching the command.
			Assert.Contains("EnviarComando 0802 | 0x000D | Malformed command\nEnviarComando FFFF|0000 | 0x000C | Unknown command", window.Get<RichTextBox>("ctrlRichTextBoxLog").Text);
		}
	}

	[Fact]
	public void FeedsAndCutsThePaper()
	{
		using (Window window = new Window())
		{
			window.Click("btnFeedPaper");
			// The first feed gives a baseline; three more lines must add exactly 3.
			int lines = int.Parse(window.Data("btnGenericCommand_get_output_fields"));
			Assert.Contains("EnviarComando 0701|0000|3 | 0x0000", window.Click("btnFeedPaper"));
			Assert.Equal(lines + 3, int.Parse(window.Data("btnGenericCommand_get_output_fields")));
			Assert.Contains("EnviarComando 0702|0000 | 0x0000", window.Click("btnCutPaper"));
		}
	}

	[Fact]
	public void LoadsALogoOnItsThreadAndDeletesIt()
	{
		using (Window window = new Window())
		{
			string logo = Path.GetTempFileName();
			// The file holds 1234 zero bytes, and the answer field reports that size.
			File.WriteAllBytes(logo, new byte[1234]);
			Assert.Contains("CargarLogo " + logo + " | 0x0000 | No error | 1234", LoadLogo(window, logo));
			Assert.Contains("EliminarLogo | 0x0000", window.Click("btnDeleteLogo"));
			// A second delete fails because no logo is left.
			Assert.Contains("EliminarLogo | 0x0013 | No logo loaded", window.Click("btnDeleteLogo"));
			Assert.Contains("| 0x0012 | Cannot read the logo file", LoadLogo(window, logo + ".missing"));
		}
	}

	static string LoadLogo(Window window, string file)
	{
		// The name is set directly on the private field instead of through the file dialog.
		typeof(FormInit).GetField("AlmacenarLogoFiscalNombre", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window.Form, file);
		RichTextBox log = window.Get<RichTextBox>("ctrlRichTextBoxLog");
		// Only text added after this point is returned.
		int before = log.TextLength;
		window.Click("btnLoadLogo");
		Assert.True(window.Get<ToolStripProgressBar>("progressLoadLogo").Visible);
		// DoEvents pumps messages so the worker's Invoke can run on this UI thread; without it the
		// loop would wait forever.
		while (!window.Get<Button>("btnLoadLogo").Enabled)
			Application.DoEvents();
		Assert.False(window.Get<ToolStripProgressBar>("progressLoadLogo").Visible);
		return log.Text.Substring(before);
	}

	[Fact]
	public void TheLibraryLogHasTheCallsMadeWhileOnAndNotPaused()
	{
		using (Window window = new Window())
		{
			// Setting Checked raises CheckedChanged, which calls ComenzarLog.
			window.Get<CheckBox>("chckEnable").Checked = true;
			window.Click("btnDllVersion");
			Assert.Contains("PausarLog | 0x0000", window.Click("btnPauseLog"));
			// This call happens while the log is paused, so it must not appear in the file.
			window.Click("btnGetFiscalizationData");
			Assert.Contains("ReanudarLog | 0x0000", window.Click("btnResumeLog"));
			// Unchecking calls DetenerLog before the file is read.
			window.Get<CheckBox>("chckEnable").Checked = false;
			window.Get<Button>("btnShowLog").PerformClick();
			string log = window.Get<RichTextBox>("ctrlRichTextBoxLog").Text;
			Assert.StartsWith("log started", log);
			Assert.Contains("ConsultarVersionDll -> 0x0000\n", log);
			Assert.DoesNotContain("ConsultarNumeroPuntoDeVenta", log);
			Assert.Contains("ReanudarLog -> 0x0000\nDetenerLog -> 0x0000", log);
			// Resuming after the log has stopped fails with 0x0014.
			Assert.Contains("ReanudarLog | 0x0014 | The log is not in that state", window.Click("btnResumeLog"));
		}
	}
}
