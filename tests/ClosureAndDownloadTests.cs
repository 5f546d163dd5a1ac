/*
 * xUnit tests that drive FormInit through Window by control name and check the log lines written
 * by ShowResult. They cover a non-fiscal document with free text, the X and Z counters, audit and
 * download by Z number or date, confirming downloads, and the codes for bad ranges and for a
 * document left open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ClosureAndDownloadTests
{
	[Fact]
	public void PrintsNonFiscalDocumentsWithFreeText()
	{
		using (Window window = new Window())
		{
			// The item must be the constant suffix that OpenVoucher expects.
			window.Get<ComboBox>("cmbOpenVoucherDNFH").SelectedItem = "DNFH_VALORIZADO_RECIBO_X";
			// The last number is taken before the document, so the check after closing can expect
			// one more, padded to 8 digits: 41 gives "00000042".
			string last = window.Data("btnGetLastVoucherNumber_DNFH");
			Assert.Contains("CargarDatosCliente | 0x0000", window.Click("btnPreferences_DNFH"));
			window.Click("btnOpen_DNFH");
			Assert.Contains("ImprimirTextoLibre | 0x0000", window.Click("btnFreeLine_DNFH"));
			// Splitting on the success line and subtracting one counts its occurrences: three
			// lines give four pieces.
			Assert.Equal(3, window.Click("btn_MultiFreeLine_DNFH").Split(new[] { "ImprimirTextoLibre | 0x0000" }, StringSplitOptions.None).Length - 1);
			// Index 1 selects ConsultarTipoComprobanteActual.
			window.Get<ComboBox>("cmbQueryOfDocInProgress_DNFH").SelectedIndex = 1;
			Assert.Equal("53", window.Data("btnQueryOfDocInProgress_DNFH"));
			Assert.Contains("ImprimirItem | 0x0006 | Not allowed in the document type open", window.Click("btnItemUp"));
			Assert.Contains("CerrarComprobante | 0x0000", window.Click("btnClose_DNFH"));
			Assert.Equal((int.Parse(last) + 1).ToString("D8"), window.Data("btnGetLastVoucherNumber_DNFH"));
			// Once the document is closed, free text is refused.
			Assert.Contains("ImprimirTextoLibre | 0x0004 | No document open", window.Click("btnFreeLine_DNFH"));
		}
	}

	[Fact]
	public void ClosuresCountAndZRecordsTheFiscalDay()
	{
		using (Window window = new Window())
		{
			int x = int.Parse(window.Data("btnX"));
			// Each X closure adds one to the X number.
			Assert.Equal(x + 1, int.Parse(window.Data("btnX")));
			int z = int.Parse(window.Data("btnZ"));
			window.Click("btnOpen");
			window.Click("btnItemUp");
			window.Click("btnClose");
			// With z = 7 the new Z reads "0008". The single sample item totals 2 × 121.00 =
			// 242.00.
			Assert.Contains("ImprimirCierreZ | 0x0000 | No error | " + (z + 1).ToString("D4") + " | 1 | 242.00", window.Click("btnZ"));
			// From and To name the same closure, so the range covers one Z.
			window.Get<TextBox>("txtFrom").Text = window.Get<TextBox>("txtTo").Text = (z + 1).ToString();
			Assert.Contains("ImprimirAuditoria | 0x0000 | No error | 1 | 242.00", window.Click("btnAudit"));
			string file = window.Data("btnDownload");
			Assert.Equal($"Z {z + 1:D4} | {DateTime.Today:yyyy-MM-dd} | documents 1 | total 242.00\n", File.ReadAllText(file));
			window.Get<RadioButton>("rdbtnByDate").Checked = true;
			// A date-range download gets a file name that ends with the Z number.
			Assert.EndsWith($"-{z + 1:D4}.txt", window.Data("btnDownload"));
		}
	}

	[Fact]
	public void ConfirmingADownloadMovesThePendingPeriod()
	{
		using (Window window = new Window())
		{
			int z = int.Parse(window.Data("btnZ"));
			// Two closures, z and z+1: confirming through z leaves z+1 pending.
			window.Data("btnZ");
			window.Get<TextBox>("txtTo").Text = z.ToString();
			Assert.Contains("ConfimarDescarga | 0x0000", window.Click("btnDownloadPeriodDelete"));
			Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), window.Data("btnDownloadGetInfo"));
			string file = window.Data("btnDownloadPeriodPending");
			Assert.StartsWith($"Z {z + 1:D4} |", File.ReadAllText(file));
			window.Get<TextBox>("txtTo").Text = (z + 1).ToString();
			window.Click("btnDownloadPeriodDelete");
			// After confirming z+1, nothing is left to download.
			Assert.Contains("0x0010 | No closures pending download", window.Click("btnDownloadGetInfo"));
		}
	}

	[Fact]
	public void RefusesRangesOutsideTheClosures()
	{
		using (Window window = new Window())
		{
			int z = int.Parse(window.Data("btnZ"));
			window.Get<TextBox>("txtTo").Text = (z + 1).ToString();
			Assert.Contains("ImprimirAuditoria | 0x000A | Range outside the Z closures", window.Click("btnAudit"));
			window.Get<TextBox>("txtFrom").Text = z.ToString();
			// A From greater than To is refused with the same 0x000A.
			window.Get<TextBox>("txtTo").Text = (z - 1).ToString();
			Assert.Contains("Descargar | 0x000A", window.Click("btnDownload"));
			window.Get<RadioButton>("rdbtnByDate").Checked = true;
			// Month 13, day 45 is rejected as an invalid date.
			window.Get<TextBox>("txtFrom_date").Text = "2026-13-45";
			Assert.Contains("Descargar | 0x000B | Invalid date", window.Click("btnDownload"));
			window.Click("btnOpen");
			Assert.Contains("ImprimirCierreZ | 0x0005 | A document is already open", window.Click("btnZ"));
			// Cancel closes the document opened above.
			window.Click("btnCancel");
		}
	}
}
