/*
 * Drives the window through its connection, version and exit controls, and runs the console
 * program as a separate process. Each check reads the log text a call returns, which shows the
 * call name, a hexadecimal error code, a description and any returned values, separated by bars.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ConnectionTests
{
	[Fact]
	public void ConnectsWithThePickedPortAndSpeedAndDisconnects()
	{
		// Passing null as the port lets the window connect on COM1, as the version reply later
		// shows, while the speed comes from the combo box set before connecting.
		using (Window window = new Window(null))
		{
			window.Get<ComboBox>("cmbBaudRate").SelectedItem = "115200";
			Assert.Contains("Conectar | 0x0000", window.Click("btnConnect"));
			Assert.Equal("Connected", window.Status);
			Assert.Contains("on COM1 at 115200 bps", window.Click("btnGetFPVersion"));
			Assert.Contains("Desconectar | 0x0000", window.Click("btnDisconnect"));
			Assert.Equal("Disconnected", window.Status);
			// After disconnecting, the same query fails with code 0x0001 instead of answering.
			Assert.Contains("ConsultarVersionEquipo | 0x0001 | Printer not connected", window.Click("btnGetFPVersion"));
		}
	}

	[Fact]
	public void AnEmptyPortIsRefusedAndLeavesTheWindowDisconnected()
	{
		using (Window window = new Window(""))
		{
			Assert.Equal("Disconnected", window.Status);
			Assert.Contains("ConfigurarPuerto | 0x0002 | Invalid port", window.Get<RichTextBox>("ctrlRichTextBoxLog").Text);
		}
	}

	[Fact]
	public void ShowsTheLibraryVersionAndThePointOfSale()
	{
		using (Window window = new Window())
		{
			Assert.Contains("ConsultarVersionDll | 0x0000 | No error | fiscal printer library stand-in 1.0 | 1.0", window.Click("btnDllVersion"));
			Assert.Contains("ConsultarNumeroPuntoDeVenta | 0x0000 | No error | 00001", window.Click("btnGetFiscalizationData"));
		}
	}

	[Fact]
	public void ExitClosesTheWindow()
	{
		using (Window window = new Window(null))
		{
			window.Click("btnExit");
			Assert.False(window.Form.Visible);
		}
	}

	[Fact]
	public void TheConsoleProgramRunsItsWholeSequence()
	{
		string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		// Running in a fresh temporary folder keeps the program's log.txt apart from other runs.
		// The output is read to the end before waiting, so a full redirected pipe cannot block the
		// child process.
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.GetFullPath("ConsoleExample.exe") + "\"") { WorkingDirectory = folder, RedirectStandardOutput = true, UseShellExecute = false };
		using (Process program = Process.Start(start))
		{
			string output = program.StandardOutput.ReadToEnd();
			program.WaitForExit();
			Assert.Contains("- Cierre Z    |        Error: 0x0000", output);
			Assert.Contains("- Auditoria   |        Error: 0x000A\n              |  Descripcion: Range outside the Z closures", output);
			Assert.Contains("- Tck Inv     |        Error: 0x0000", output);
			Assert.Contains("- Desconectar |        Error: 0x0000", output);
			Assert.Contains("ImprimirItem -> 0x0000", File.ReadAllText(Path.Combine(folder, "log.txt")));
		}
	}
}
