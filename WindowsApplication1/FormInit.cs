/*
 * Windows Forms panel in which each button calls one fiscal-library function and sends the result
 * through ShowResult. ShowResult appends a line "name | 0xCODE | description | data" to the log
 * box, shows the code in the status bar and keeps it in retorno. Query, Version and ShowValue
 * adapt the three call shapes: answer buffer plus length, version with two ref ints, and a plain
 * returned value. Constant turns combo box text or a nameof string into the integer of a static
 * field via reflection, and AnswerFields collects the extended answer fields after commands. Logo
 * loading runs on its own thread and hands its result back to the window through Invoke.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class FormInit
	{
		/// <summary>
		/// Used by btnDateTimeSync: four-digit year, month, day, then a 24-hour clock.
		/// </summary>
		private const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
		/// <summary>
		/// Matches both ConsultarVersionDll and ConsultarVersionEquipo, so Version takes either as
		/// a method group.
		/// </summary>
		private delegate int VersionQuery(StringBuilder respuesta, int respuesta_largo_maximo, ref int mayor, ref int menor);

		/// <summary>
		/// The order is the index that the query combo boxes select, so index 1 gives
		/// ConsultarTipoComprobanteActual. The combo items must list the queries in this same
		/// order, and an index of -1 (nothing selected) throws IndexOutOfRangeException.
		/// </summary>
		private static readonly Func<StringBuilder, int, int>[] VoucherInProgressQueries = { ConsultarNumeroComprobanteActual, ConsultarTipoComprobanteActual, ConsultarSubTotalBrutoComprobanteActual, ConsultarSubTotalNetoComprobanteActual };

		public FormInit()
		{
			InitializeComponent();
		}

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new FormInit());
		}

		// Shows the outcome of a call as Program.cs prints it: the code, its description and what the call returned.
		private int ShowResult(string llamada, int codigo, string datos = "")
		{
			// The same MAX_DESCRIPTION value sets the builder's capacity and is passed as its
			// size.
			StringBuilder descripcion = new StringBuilder(MAX_DESCRIPTION);
			// retorno keeps the code of the most recent call; btnConnect_Click reads it after its
			// chain to decide the status text.
			retorno = codigo;
			ConsultarDescripcionDeError(codigo, descripcion, MAX_DESCRIPTION);
			// A code of 6 appears as "0x0006". The " | datos" part is left out when datos is
			// empty, and the tests match against this exact layout.
			_ctrlRichTextBoxLog.AppendText(llamada + " | 0x" + codigo.ToString("X4") + " | " + descripcion + (datos == "" ? "" : " | " + datos) + "\n");
			_ToolStripStatusLabel4.Text = "0x" + codigo.ToString("X4");
			// The code is returned so callers can chain calls with == ERROR_NINGUNO.
			return codigo;
		}

		private int Query(Func<StringBuilder, int, int> consulta, string llamada = null)
		{
			StringBuilder respuesta = new StringBuilder(MAX_ANSWER);
			// Arguments evaluate left to right, so consulta fills respuesta before
			// respuesta.ToString() reads it. A method group logs under its own name; lambdas pass
			// llamada so the log shows the library function's name.
			return ShowResult(llamada ?? consulta.Method.Name, consulta(respuesta, MAX_ANSWER), respuesta.ToString());
		}

		// For the calls that answer a value instead of a return code.
		private void ShowValue(string llamada, int valor)
		{
			// The code shown is always ERROR_NINGUNO, and the returned value goes in the data
			// column as hex: 3 becomes "0x0003".
			ShowResult(llamada, ERROR_NINGUNO, "0x" + valor.ToString("X4"));
		}

		private void Version(VersionQuery consulta)
		{
			StringBuilder respuesta = new StringBuilder(MAX_ANSWER);
			int mayor = 0, menor = 0;
			// The data column reads "description | major.minor", for example "... | 2.1".
			ShowResult(consulta.Method.Name, consulta(respuesta, MAX_ANSWER, ref mayor, ref menor), respuesta + " | " + mayor + "." + menor);
		}

		// The designer's constant of that name.
		private static int Constant(string nombre)
		{
			// GetValue(null) works because the field is static, and const fields are found this
			// way too. A name with no matching field makes GetField return null, which throws
			// here.
			return (int)typeof(FormInit).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		}

		// The fields of the printer's last answer.
		private string AnswerFields()
		{
			// The buffer is unmanaged because ObtenerRespuestaExtendida takes an IntPtr; it is
			// reused for every field and freed after the loop.
			IntPtr buffer = Marshal.AllocHGlobal(MAX_ANSWER);
			string campos = "";
			int largo = 0;
			// Fields are numbered from 1, and the count is asked again on every pass. With zero
			// fields the result is "".
			for (int campo = 1; campo <= ObtenerCantidadCamposRespuestaExtendida(); campo++)
			{
				ObtenerRespuestaExtendida(campo, buffer, MAX_ANSWER, ref largo);
				// PtrToStringAnsi reads exactly largo bytes; three fields come out as "a | b | c".
				campos += (campo > 1 ? " | " : "") + Marshal.PtrToStringAnsi(buffer, largo);
			}
			Marshal.FreeHGlobal(buffer);
			return campos;
		}

		private void OpenVoucher(ComboBox tipos)
		{
			// The combo text must be the suffix of a constant name: "DNFH_VALORIZADO_RECIBO_X"
			// selects ID_TIPO_COMPROBANTE_DNFH_VALORIZADO_RECIBO_X.
			ShowResult("AbrirComprobante", AbrirComprobante(Constant("ID_TIPO_COMPROBANTE_" + tipos.Text)));
		}

		private void LastNumber(ComboBox tipos)
		{
			// The type id goes to the library as its decimal text.
			string tipo = Constant("ID_TIPO_COMPROBANTE_" + tipos.Text).ToString();
			StringBuilder respuesta = new StringBuilder(MAX_ANSWER);
			ShowResult("ConsultarNumeroComprobanteUltimo", ConsultarNumeroComprobanteUltimo(ref tipo, respuesta, MAX_ANSWER), respuesta.ToString());
		}

		private void LoadSampleCustomer(object sender, EventArgs e)
		{
			string nombre1 = "Sample customer", nombre2 = "", domicilio1 = "Sample street 123", domicilio2 = "", domicilio3 = "", documento = "20123456786";
			// The values are locals because every string parameter is passed by ref.
			ShowResult("CargarDatosCliente", CargarDatosCliente(ref nombre1, ref nombre2, ref domicilio1, ref domicilio2, ref domicilio3, ID_TIPO_DOCUMENTO_CUIT, ref documento, ID_RESPONSABILIDAD_IVA_RESPONSABLE_INSCRIPTO));
		}

		private void PrintSampleItem(int modificador)
		{
			string descripcion = "Sample item", cantidad = "2", precio = "121.00", impuesto_interno = "0", codigo = "7790001000014", codigo_matrix = "";
			// modificador is ID_MODIFICADOR_AGREGAR or ID_MODIFICADOR_ANULAR, depending on the
			// button. With quantity 2 at 121.00 the item totals 242.00, the figure the closure
			// tests expect.
			ShowResult("ImprimirItem", ImprimirItem(modificador, ref descripcion, ref cantidad, ref precio, ID_TASA_IVA_21_00, ID_IMPUESTO_NINGUNO, ref impuesto_interno, ID_CODIGO_INTERNO, ref codigo, ref codigo_matrix, AFIP_CODIGO_UNIDAD_MEDIDA_UNIDAD));
		}

		private void Adjust(int modificador, string descripcion, string monto, int tasa)
		{
			string codigo_interno = "";
			// The adjustment goes out with an empty internal code; the callers supply modifier,
			// text, amount and rate.
			ShowResult("CargarAjuste", CargarAjuste(modificador, ref descripcion, ref monto, tasa, ref codigo_interno));
		}

		private void FreeLine(string descripcion)
		{
			ShowResult("ImprimirTextoLibre", ImprimirTextoLibre(ref descripcion));
		}

		private void Status(string id_consulta)
		{
			int respuesta = 0;
			// id_consulta is a constant's name: Constant turns it into the id, and the same name
			// labels the log line. The answer is shown in decimal.
			ShowResult("ConsultarEstado " + id_consulta, ConsultarEstado(Constant(id_consulta), ref respuesta), respuesta.ToString());
		}

		private void SetDateTime(string fecha_hora)
		{
			ShowResult("EstablecerFechaHora", EstablecerFechaHora(ref fecha_hora));
		}

		private void SendCommand(string comando)
		{
			// The same text is both logged and sent, so the log shows the exact command.
			ShowResult("EnviarComando " + comando, EnviarComando(ref comando));
		}

		// Runs on AlmacenarLogoFiscalThread; the window is put back on its own thread.
		private void AlmacenarLogoFiscal()
		{
			// A null file name becomes "". The load and the field read happen on this worker
			// thread, one right after the other.
			string path = AlmacenarLogoFiscalNombre ?? "";
			int codigo = CargarLogo(ref path);
			string campos = AnswerFields();
			// The lambda captures codigo and campos, so the UI thread shows the values the worker
			// got.
			AlmacenarLogoFiscalDeleteChangeGUI = () =>
			{
				ShowResult("CargarLogo " + path, codigo, campos);
				_progressLoadLogo.Visible = false;
				_btnLoadLogo.Enabled = true;
			};
			// Invoke blocks the worker until the UI thread has run the lambda. Re-enabling the
			// button is the last step, and it signals that the load has finished.
			Invoke(AlmacenarLogoFiscalDeleteChangeGUI);
		}

		// The range that the radio button picks: Z numbers or dates.
		private void Range(out string desde, out string hasta)
		{
			// When the Z radio button is checked the Z-number boxes are used; otherwise the date
			// boxes.
			desde = _rdbtnByClosureZ.Checked ? _txtFrom.Text : _txtFrom_date.Text;
			hasta = _rdbtnByClosureZ.Checked ? _txtTo.Text : _txtTo_date.Text;
		}

		private void btnConnect_Click(object sender, EventArgs e)
		{
			string puerto = _cmbPort.Text;
			// && stops at the first step that fails, so Conectar runs only after speed and port
			// succeed. int.Parse throws on non-numeric baud text.
			if (ShowResult("ConfigurarVelocidad", ConfigurarVelocidad(int.Parse(_cmbBaudRate.Text))) == ERROR_NINGUNO && ShowResult("ConfigurarPuerto", ConfigurarPuerto(ref puerto)) == ERROR_NINGUNO)
				ShowResult("Conectar", Conectar());
			// retorno holds the code of whichever step ran last: the failing step, or Conectar.
			_ToolStripStatusLabel2.Text = retorno == ERROR_NINGUNO ? "Connected" : "Disconnected";
		}

		private void btnDisconnect_Click(object sender, EventArgs e)
		{
			// The label changes only when Desconectar succeeds.
			if (ShowResult("Desconectar", Desconectar()) == ERROR_NINGUNO)
				_ToolStripStatusLabel2.Text = "Disconnected";
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnDllVersion_Click(object sender, EventArgs e)
		{
			Version(ConsultarVersionDll);
		}

		private void btnGetFPVersion_Click(object sender, EventArgs e)
		{
			Version(ConsultarVersionEquipo);
		}

		private void btnGetFiscalizationData_Click(object sender, EventArgs e)
		{
			Query(ConsultarNumeroPuntoDeVenta);
		}

		private void btnPreferences_Click(object sender, EventArgs e)
		{
			string comprobante_asociado = "Tique factura 00001-00000012";
			// The sample customer is loaded first, so two log lines appear.
			LoadSampleCustomer(sender, e);
			ShowResult("CargarComprobanteAsociado", CargarComprobanteAsociado(ref comprobante_asociado));
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			OpenVoucher(_cmbOpenVoucher);
		}

		private void btnItemUp_Click(object sender, EventArgs e)
		{
			PrintSampleItem(ID_MODIFICADOR_AGREGAR);
		}

		private void btnItemDown_Click(object sender, EventArgs e)
		{
			PrintSampleItem(ID_MODIFICADOR_ANULAR);
		}

		private void btnExtraDescription_Click(object sender, EventArgs e)
		{
			string descripcion = "Sample extra description";
			ShowResult("CargarTextoExtra", CargarTextoExtra(ref descripcion));
		}

		private void btnDiscountGlobal_Click(object sender, EventArgs e)
		{
			Adjust(ID_MODIFICADOR_DESCUENTO, "Global discount", "10.00", ID_TASA_IVA_NINGUNO);
		}

		private void btnDiscountByIVA_Click(object sender, EventArgs e)
		{
			Adjust(ID_MODIFICADOR_DESCUENTO, "Discount on IVA 21%", "12.10", ID_TASA_IVA_21_00);
		}

		private void btnUpliftPositiveGlobal_Click(object sender, EventArgs e)
		{
			Adjust(ID_MODIFICADOR_AJUSTE, "Uplift", "5.00", ID_TASA_IVA_NINGUNO);
		}

		private void btnUpliftNegativeGlobal_Click(object sender, EventArgs e)
		{
			Adjust(ID_MODIFICADOR_AJUSTE_NEGATIVO, "Negative uplift", "2.00", ID_TASA_IVA_NINGUNO);
		}

		private void btnOtherTax_Click(object sender, EventArgs e)
		{
			string descripcion = "IVA perception", monto = "3.00";
			ShowResult("CargarOtrosTributos", CargarOtrosTributos(AFIP_CODIGO_OTROS_TRIBUTOS_PERCEPCION_DE_IVA, ref descripcion, ref monto, ID_TASA_IVA_NINGUNO));
		}

		private void btnSubtotal_Click(object sender, EventArgs e)
		{
			// AnswerFields runs after ImprimirSubtotal has returned, so it reads that call's
			// answer.
			ShowResult("ImprimirSubtotal", ImprimirSubtotal(), AnswerFields());
		}

		private void btnPayment_Click(object sender, EventArgs e)
		{
			string monto = "100.00", cupones = "", descripcion = "Cash", descripcion_extra1 = "", descripcion_extra2 = "";
			ShowResult("CargarPago", CargarPago(ID_MODIFICADOR_AGREGAR, AFIP_CODIGO_FORMA_DE_PAGO_EFECTIVO, 0, ref monto, ref cupones, ref descripcion, ref descripcion_extra1, ref descripcion_extra2), AnswerFields());
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			ShowResult("CerrarComprobante", CerrarComprobante());
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			ShowResult("Cancelar", Cancelar());
		}

		private void btnDocNumberInProgress_Click(object sender, EventArgs e)
		{
			Query(ConsultarNumeroComprobanteActual);
		}

		private void btnSubtotalGross_Click(object sender, EventArgs e)
		{
			Query(ConsultarSubTotalBrutoComprobanteActual);
		}

		private void btnSubtotalNet_Click(object sender, EventArgs e)
		{
			Query(ConsultarSubTotalNetoComprobanteActual);
		}

		private void btnQueryOfDocInProgress_Click(object sender, EventArgs e)
		{
			// The selected index picks the query from VoucherInProgressQueries.
			Query(VoucherInProgressQueries[_cmbQueryOfDocInProgress.SelectedIndex]);
		}

		private void btnGetLastVoucherNumber_Click(object sender, EventArgs e)
		{
			LastNumber(_cmbOpenVoucher);
		}

		private void btnOpen_DNFH_Click(object sender, EventArgs e)
		{
			OpenVoucher(_cmbOpenVoucherDNFH);
		}

		private void btnFreeLine_DNFH_Click(object sender, EventArgs e)
		{
			FreeLine("Sample free text");
		}

		private void btn_MultiFreeLine_DNFH_Click(object sender, EventArgs e)
		{
			// Each of the three lines is a separate call with its own log line.
			for (int linea = 1; linea <= 3; linea++)
				FreeLine("Free text line " + linea);
		}

		private void btnQueryOfDocInProgress_DNFH_Click(object sender, EventArgs e)
		{
			Query(VoucherInProgressQueries[_cmbQueryOfDocInProgress_DNFH.SelectedIndex]);
		}

		private void btnGetLastVoucherNumber_DNFH_Click(object sender, EventArgs e)
		{
			LastNumber(_cmbOpenVoucherDNFH);
		}

		private void btnX_Click(object sender, EventArgs e)
		{
			ShowResult("ImprimirCierreX", ImprimirCierreX(), AnswerFields());
		}

		private void btnZ_Click(object sender, EventArgs e)
		{
			ShowResult("ImprimirCierreZ", ImprimirCierreZ(), AnswerFields());
		}

		private void btnAudit_Click(object sender, EventArgs e)
		{
			string desde, hasta;
			Range(out desde, out hasta);
			ShowResult("ImprimirAuditoria", ImprimirAuditoria(ID_MODIFICADOR_AUDITORIA_DETALLADA, ref desde, ref hasta), AnswerFields());
		}

		private void btnDownload_Click(object sender, EventArgs e)
		{
			// Files go to the process's current directory.
			string desde, hasta, directorio = Environment.CurrentDirectory;
			Range(out desde, out hasta);
			ShowResult("Descargar", Descargar(ref desde, ref hasta, ref directorio), AnswerFields());
		}

		private void btnDownloadGetInfo_Click(object sender, EventArgs e)
		{
			Query(ConsultarFechaPrimerJornadaPendiente);
		}

		private void btnDownloadPeriodPending_Click(object sender, EventArgs e)
		{
			string directorio = Environment.CurrentDirectory;
			ShowResult("DescargarPeriodoPendiente", DescargarPeriodoPendiente(ref directorio), AnswerFields());
		}

		private void btnDownloadPeriodDelete_Click(object sender, EventArgs e)
		{
			string desde, hasta;
			Range(out desde, out hasta);
			// Only hasta goes to the library; the download is confirmed up to that Z.
			ShowResult("ConfimarDescarga", ConfimarDescarga(ref hasta));
		}

		private void btnSetHeader_Click(object sender, EventArgs e)
		{
			string descripcion = _txtHeaderTrailerDescription.Text;
			ShowResult("EstablecerEncabezado", EstablecerEncabezado(int.Parse(_cmbHeaderTrailerNumber.Text), ref descripcion));
		}

		private void btnGetHeader_Click(object sender, EventArgs e)
		{
			// The lambda reads the line number from the combo when Query calls it.
			Query((respuesta, largo) => ConsultarEncabezado(int.Parse(_cmbHeaderTrailerNumber.Text), respuesta, largo), "ConsultarEncabezado");
		}

		private void btnSetTrailer_Click(object sender, EventArgs e)
		{
			string descripcion = _txtHeaderTrailerDescription.Text;
			ShowResult("EstablecerCola", EstablecerCola(int.Parse(_cmbHeaderTrailerNumber.Text), ref descripcion));
		}

		private void btnGetTrailer_Click(object sender, EventArgs e)
		{
			Query((respuesta, largo) => ConsultarCola(int.Parse(_cmbHeaderTrailerNumber.Text), respuesta, largo), "ConsultarCola");
		}

		private void btnDateTimeGet_Click(object sender, EventArgs e)
		{
			Query(ConsultarFechaHora);
		}

		private void btnDateTimeNewSet_Click(object sender, EventArgs e)
		{
			SetDateTime(_txtDateTimeNew.Text);
		}

		private void btnDateTimeSync_Click(object sender, EventArgs e)
		{
			// The current local time is sent in DATE_TIME_FORMAT.
			SetDateTime(DateTime.Now.ToString(DATE_TIME_FORMAT));
		}

		private void btnOperatingMode_Click(object sender, EventArgs e)
		{
			// nameof gives the field name that Constant looks up.
			Status(nameof(MODO_FUNCIONAMIENTO_EQUIPO));
		}

		private void btnFiscalDay_Click(object sender, EventArgs e)
		{
			Status(nameof(JORNADA_FISCAL));
		}

		private void btnDocInProgress_Click(object sender, EventArgs e)
		{
			Status(nameof(DOC_EN_PROGRESO));
		}

		private void btnGetTypeStatus_Click(object sender, EventArgs e)
		{
			// The combo text must be the name of a status constant.
			Status(_cmbGetTypeStatus.Text);
		}

		private void btnPrinterStatus_Click(object sender, EventArgs e)
		{
			ShowValue("ObtenerEstadoImpresora", ObtenerEstadoImpresora());
		}

		private void btnFiscalStatus_Click(object sender, EventArgs e)
		{
			ShowValue("ObtenerEstadoFiscal", ObtenerEstadoFiscal());
		}

		private void btnLastError_Click(object sender, EventArgs e)
		{
			ShowValue("ConsultarUltimoError", ConsultarUltimoError());
		}

		private void btnErrorDescription_Click(object sender, EventArgs e)
		{
			// ConsultarUltimoError runs inside the lambda, right before its code is described.
			Query((respuesta, largo) => ConsultarDescripcionDeError(ConsultarUltimoError(), respuesta, largo), "ConsultarDescripcionDeError");
		}

		private void btnGenericCommand_X_Click(object sender, EventArgs e)
		{
			// The command strings go to EnviarComando as written, with fields separated by '|'.
			SendCommand("0802|0000");
		}

		private void btnGenericCommand_TechnicalTicket_Click(object sender, EventArgs e)
		{
			SendCommand("0804|0000");
		}

		private void btnFeedPaper_Click(object sender, EventArgs e)
		{
			SendCommand("0701|0000|3");
		}

		private void btnCutPaper_Click(object sender, EventArgs e)
		{
			SendCommand("0702|0000");
		}

		private void btnGenericCommand_get_answer_Click(object sender, EventArgs e)
		{
			IntPtr buffer_salida = Marshal.AllocHGlobal(MAX_ANSWER);
			int largo_final = 0;
			// Arguments evaluate left to right, so ObtenerRespuesta sets largo_final before
			// PtrToStringAnsi reads that many bytes.
			ShowResult("ObtenerRespuesta", ObtenerRespuesta(buffer_salida, MAX_ANSWER, ref largo_final), Marshal.PtrToStringAnsi(buffer_salida, largo_final));
			Marshal.FreeHGlobal(buffer_salida);
		}

		private void btnGenericCommand_get_output_fields_Click(object sender, EventArgs e)
		{
			// No library call of its own: it shows ERROR_NINGUNO and the current answer fields.
			ShowResult("ObtenerRespuestaExtendida", ERROR_NINGUNO, AnswerFields());
		}

		private void btnGenericCommand_get_qty_output_fields_Click(object sender, EventArgs e)
		{
			ShowValue("ObtenerCantidadCamposRespuestaExtendida", ObtenerCantidadCamposRespuestaExtendida());
		}

		private void btnGenericCommand_get_return_code_Click(object sender, EventArgs e)
		{
			ShowValue("ObtenerCodigoRetorno", ObtenerCodigoRetorno());
		}

		private void btnLoadLogoBrowser_Click(object sender, EventArgs e)
		{
			// Only OK sets the name; cancelling keeps the previous choice.
			using (OpenFileDialog dialogo = new OpenFileDialog())
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					AlmacenarLogoFiscalNombre = dialogo.FileName;
		}

		private void btnLoadLogo_Click(object sender, EventArgs e)
		{
			// The button is disabled and the marquee shown before the thread starts;
			// AlmacenarLogoFiscal undoes both through Invoke.
			_btnLoadLogo.Enabled = false;
			_progressLoadLogo.Style = ProgressBarStyle.Marquee;
			_progressLoadLogo.Visible = true;
			AlmacenarLogoFiscalThreadStart = AlmacenarLogoFiscal;
			AlmacenarLogoFiscalThread = new System.Threading.Thread(AlmacenarLogoFiscalThreadStart);
			AlmacenarLogoFiscalThread.Start();
		}

		private void btnDeleteLogo_Click(object sender, EventArgs e)
		{
			ShowResult("EliminarLogo", EliminarLogo());
		}

		private void chckEnable_CheckedChanged(object sender, EventArgs e)
		{
			// The checkbox state chooses both the call and its log name.
			ShowResult(_chckEnable.Checked ? "ComenzarLog" : "DetenerLog", _chckEnable.Checked ? ComenzarLog(true) : DetenerLog());
		}

		private void btnPauseLog_Click(object sender, EventArgs e)
		{
			ShowResult("PausarLog", PausarLog());
		}

		private void btnResumeLog_Click(object sender, EventArgs e)
		{
			ShowResult("ReanudarLog", ReanudarLog());
		}

		private void btnShowLog_Click(object sender, EventArgs e)
		{
			// log.txt is looked up in the current directory, and nothing happens if it is missing.
			if (File.Exists("log.txt"))
				_ctrlRichTextBoxLog.LoadFile("log.txt", RichTextBoxStreamType.PlainText);
		}
	}
}
