/*
 * Exercises the fiscal voucher flow from the window: opening a document, printing and voiding
 * items, adjustments, payments, closing or cancelling, and the error codes returned when the
 * voucher state forbids a call. Each test cancels or closes what it opens, because a document left
 * open makes the next open fail with 0x0005.
 */
using System.Windows.Forms;
using Xunit;

public class FiscalVoucherTests
{
	[Fact]
	public void SellsAndVoidsItemsAndQueriesTheVoucherInProgress()
	{
		using (Window window = new Window())
		{
			string last = window.Data("btnGetLastVoucherNumber");
			Assert.Contains("AbrirComprobante | 0x0000", window.Click("btnOpen"));
			window.Click("btnItemUp");
			window.Click("btnItemUp");
			// Two sales followed by one void leave a single item, whose totals of 242.00 gross and
			// 200.00 net match the payment test, where the item is sold once.
			Assert.Contains("ImprimirItem | 0x0000", window.Click("btnItemDown"));
			Assert.Contains("CargarTextoExtra | 0x0000", window.Click("btnExtraDescription"));
			Assert.Equal("242.00", window.Data("btnSubtotalGross"));
			Assert.Equal("200.00", window.Data("btnSubtotalNet"));
			// The document in progress takes the number after the last one, written as eight
			// digits: a last number of 00000041 gives 00000042.
			Assert.Equal((int.Parse(last) + 1).ToString("D8"), window.Data("btnDocNumberInProgress"));
			window.Get<ComboBox>("cmbQueryOfDocInProgress").SelectedIndex = 1;
			Assert.Equal("1", window.Data("btnQueryOfDocInProgress"));
			window.Click("btnCancel");
			// Cancelling gives the number back, so the last number is unchanged.
			Assert.Equal(last, window.Data("btnGetLastVoucherNumber"));
		}
	}

	[Fact]
	public void AdjustmentsAndOtherTaxesChangeTheSubtotals()
	{
		using (Window window = new Window())
		{
			window.Click("btnOpen");
			window.Click("btnItemUp");
			window.Click("btnDiscountGlobal");
			window.Click("btnDiscountByIVA");
			window.Click("btnUpliftPositiveGlobal");
			window.Click("btnUpliftNegativeGlobal");
			Assert.Contains("CargarOtrosTributos | 0x0000", window.Click("btnOtherTax"));
			Assert.Contains("ImprimirSubtotal | 0x0000 | No error | 225.90 | 186.00", window.Click("btnSubtotal"));
			window.Click("btnCancel");
		}
	}

	[Fact]
	public void PaymentsAddUpAndClosingGivesTheTypeItsNextNumber()
	{
		using (Window window = new Window())
		{
			window.Get<ComboBox>("cmbOpenVoucher").SelectedItem = "TIQUE_FACTURA";
			string last = window.Data("btnGetLastVoucherNumber");
			window.Click("btnOpen");
			window.Click("btnItemUp");
			// The reply carries the amount paid and what is still owed: 242.00 minus 100.00 leaves
			// 142.00.
			Assert.Contains("CargarPago | 0x0000 | No error | 100.00 | 142.00", window.Click("btnPayment"));
			Assert.Contains("CargarPago | 0x0000 | No error | 200.00 | 42.00", window.Click("btnPayment"));
			Assert.Contains("CerrarComprobante | 0x0000", window.Click("btnClose"));
			Assert.Equal((int.Parse(last) + 1).ToString("D8"), window.Data("btnGetLastVoucherNumber"));
		}
	}

	[Fact]
	public void RefusesWhatTheVoucherStateDoesNotAllow()
	{
		using (Window window = new Window())
		{
			Assert.Contains("ImprimirItem | 0x0004 | No document open", window.Click("btnItemUp"));
			Assert.Contains("CargarPago | 0x0004", window.Click("btnPayment"));
			Assert.Contains("CerrarComprobante | 0x0004", window.Click("btnClose"));
			window.Get<ComboBox>("cmbOpenVoucher").SelectedItem = "TIQUE_NOTA_DE_CREDITO";
			// A credit note refuses to open until an associated voucher is loaded, which the
			// preferences button does.
			Assert.Contains("AbrirComprobante | 0x0007 | A credit or debit note needs an associated voucher", window.Click("btnOpen"));
			Assert.Contains("CargarComprobanteAsociado | 0x0000", window.Click("btnPreferences"));
			Assert.Contains("AbrirComprobante | 0x0000", window.Click("btnOpen"));
			Assert.Contains("AbrirComprobante | 0x0005 | A document is already open", window.Click("btnOpen"));
			// Voiding an item that was never sold is refused with 0x0008.
			Assert.Contains("ImprimirItem | 0x0008 | No such item to void", window.Click("btnItemDown"));
			window.Click("btnCancel");
			window.Click("btnDisconnect");
			Assert.Contains("AbrirComprobante | 0x0001 | Printer not connected", window.Click("btnOpen"));
		}
	}
}
