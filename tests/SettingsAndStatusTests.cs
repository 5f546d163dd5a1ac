/*
 * Checks how header and trailer lines are stored, how the date and time are set and synced, and
 * the status queries. Each value is read back through the window's data buttons after the call
 * that changes it.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class SettingsAndStatusTests
{
	[Fact]
	public void HeaderAndTrailerLinesAreKeptByNumber()
	{
		using (Window window = new Window())
		{
			// Header and trailer lines are keyed by the number in this combo box, so the two
			// stored under 3 are read back separately.
			window.Get<ComboBox>("cmbHeaderTrailerNumber").Text = "3";
			window.Get<TextBox>("txtHeaderTrailerDescription").Text = "Header three";
			Assert.Contains("EstablecerEncabezado | 0x0000", window.Click("btnSetHeader"));
			window.Get<TextBox>("txtHeaderTrailerDescription").Text = "Trailer three";
			window.Click("btnSetTrailer");
			Assert.Equal("Header three", window.Data("btnGetHeader"));
			Assert.Equal("Trailer three", window.Data("btnGetTrailer"));
			window.Get<ComboBox>("cmbHeaderTrailerNumber").Text = "11";
			Assert.Contains("EstablecerEncabezado | 0x0011 | Line number out of range", window.Click("btnSetHeader"));
		}
	}

	[Fact]
	public void SetsTheDateAndTimeAndReadsThemBack()
	{
		using (Window window = new Window())
		{
			window.Get<TextBox>("txtDateTimeNew").Text = "2031-02-03 04:05:06";
			Assert.Contains("EstablecerFechaHora | 0x0000", window.Click("btnDateTimeNewSet"));
			// Only the prefix down to the tens of minutes is compared, so the check still matches
			// if the clock ticked after the time was set.
			Assert.StartsWith("2031-02-03 04:0", window.Data("btnGetDateTime"));
			window.Get<TextBox>("txtDateTimeNew").Text = "2031-02-30 04:05";
			// February 30 is rejected with 0x000B, even though the text has a valid shape.
			Assert.Contains("EstablecerFechaHora | 0x000B | Invalid date", window.Click("btnDateTimeNewSet"));
			window.Click("btnDateTimeSync");
			Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd HH:"), window.Data("btnDateTimeGet"));
		}
	}

	[Fact]
	public void StatusFollowsTheDocumentTheFiscalDayAndTheLastCall()
	{
		using (Window window = new Window())
		{
			// A Z closure ends the fiscal day, which reads 0 until opening a document starts it
			// again.
			window.Click("btnZ");
			Assert.Equal("0", window.Data("btnFiscalDay"));
			Assert.Equal("0x0000", window.Data("btnFiscalStatus"));
			window.Click("btnOpen");
			Assert.Equal("1", window.Data("btnFiscalDay"));
			Assert.Equal("1", window.Data("btnDocInProgress"));
			Assert.Equal("1", window.Data("btnOperatingMode"));
			window.Click("btnOpen");
			// The second open fails, and the last error and its description both report that
			// failure.
			Assert.Equal("0x0005", window.Data("btnLastError"));
			Assert.Equal("A document is already open", window.Data("btnErrorDescription"));
			Assert.Equal("0x0002", window.Data("btnGenericCommand_get_printer_status"));
			Assert.Equal("0x000D", window.Data("btnGenericCommand_get_fiscal_status"));
			window.Click("btnCancel");
			window.Get<ComboBox>("cmbGetTypeStatus").SelectedItem = "ESTADO_CONEXION";
			window.Click("btnDisconnect");
			// Once disconnected, the connection status reads 0, the printer status shows 0x0001
			// and further status queries fail.
			Assert.Equal("0", window.Data("btnGetTypeStatus"));
			Assert.Equal("0x0001", window.Data("btnPrinterStatus"));
			Assert.Contains("ConsultarEstado JORNADA_FISCAL | 0x0001 | Printer not connected", window.Click("btnFiscalDay"));
		}
	}
}
