using Microsoft.VisualBasic;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;



namespace WindowsApplication1
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormInit : Form
	{
		private const string EXAMPLE_VERSION = "v.0008";
		private const int ERROR_NINGUNO = 0;
		private const int ID_TIPO_COMPROBANTE_TIQUET = 1;
		private const int ID_TIPO_COMPROBANTE_TIQUE_FACTURA = 2;
		private const int ID_TIPO_COMPROBANTE_TIQUE_NOTA_DE_CREDITO = 3;
		private const int ID_TIPO_COMPROBANTE_TIQUE_NOTA_DE_DEBITO = 4;
		private const int ID_TIPO_COMPROBANTE_DNFH_GENERIC = 21;
		private const int ID_TIPO_COMPROBANTE_DNFH_INTERNAL_USE = 22;
		private const int ID_TIPO_COMPROBANTE_DNFH_VALORIZADO_REMITO_R = 51;
		private const int ID_TIPO_COMPROBANTE_DNFH_VALORIZADO_REMITO_X = 52;
		private const int ID_TIPO_COMPROBANTE_DNFH_VALORIZADO_RECIBO_X = 53;
		private const int ID_TIPO_COMPROBANTE_DNFH_VALORIZADO_PRESUPUESTO_X = 54;
		private const int ID_TIPO_COMPROBANTE_DNFH_VALORIZADO_DONACION = 55;
		private const int ID_TIPO_DOCUMENTO_NINGUNO = 0;
		private const int ID_TIPO_DOCUMENTO_DNI = 1;
		private const int ID_TIPO_DOCUMENTO_CUIL = 2;
		private const int ID_TIPO_DOCUMENTO_CUIT = 3;
		private const int ID_TIPO_DOCUMENTO_CEDULA_IDENTIDAD = 4;
		private const int ID_TIPO_DOCUMENTO_PASAPORTE = 5;
		private const int ID_TIPO_DOCUMENTO_LIB_CIVICA = 6;
		private const int ID_TIPO_DOCUMENTO_LIB_ENROLAMIENTO = 7;
		private const int ID_RESPONSABILIDAD_IVA_NINGUNO = 0;
		private const int ID_RESPONSABILIDAD_IVA_RESPONSABLE_INSCRIPTO = 1;
		private const int ID_RESPONSABILIDAD_IVA_NO_RESPONSABLE = 3;
		private const int ID_RESPONSABILIDAD_IVA_MONOTRIBUTISTA = 4;
		private const int ID_RESPONSABILIDAD_IVA_CONSUMIDOR_FINAL = 5;
		private const int ID_RESPONSABILIDAD_IVA_EXENTO = 6;
		private const int ID_RESPONSABILIDAD_IVA_NO_CATEGORIZADO = 7;
		private const int ID_RESPONSABILIDAD_IVA_MONOTRIBUTISTA_SOCIAL = 8;
		private const int ID_RESPONSABILIDAD_IVA_CONTRIBUYENTE_EVENTUAL = 9;
		private const int ID_RESPONSABILIDAD_IVA_CONTRIBUYENTE_EVENTUAL_SOCIAL = 10;
		private const int ID_RESPONSABILIDAD_IVA_MONOTRIBUTO_INDEPENDIENTE_PROMOVIDO = 11;
		private const int ID_MODIFICADOR_AGREGAR_ITEM = 200;
		private const int ID_MODIFICADOR_ANULAR_ITEM = 201;
		private const int ID_MODIFICADOR_AGREGAR_ITEM_RETORNO_ENVASES = 202;
		private const int ID_MODIFICADOR_ANULAR_ITEM_RETORNO_ENVASES = 203;
		private const int ID_MODIFICADOR_AGREGAR_ITEM_BONIFICACION = 204;
		private const int ID_MODIFICADOR_ANULAR_ITEM_BONIFICACION = 205;
		private const int ID_MODIFICADOR_AGREGAR_ITEM_DESCUENTO = 206;
		private const int ID_MODIFICADOR_ANULAR_ITEM_DESCUENTO = 207;
		private const int ID_MODIFICADOR_AGREGAR_ITEM_ANTICIPO = 208;
		private const int ID_MODIFICADOR_ANULAR_ITEM_ANTICIPO = 209;
		private const int ID_MODIFICADOR_AGREGAR_ITEM_DESCUENTO_ANTICIPO = 210;
		private const int ID_MODIFICADOR_ANULAR_ITEM_DESCUENTO_ANTICIPO = 211;
		private const int ID_MODIFICADOR_DESCUENTO = 400;
		private const int ID_MODIFICADOR_AJUSTE = 401;
		private const int ID_MODIFICADOR_AJUSTE_NEGATIVO = 402;
		private const int ID_MODIFICADOR_AUDITORIA_DETALLADA = 500;
		private const int ID_MODIFICADOR_AUDITORIA_RESUMIDA = 501;
		private const int ID_MODIFICADOR_AGREGAR = 200;
		private const int ID_MODIFICADOR_ANULAR = 201;
		private const int ID_TASA_IVA_NINGUNO = 0;
		private const int ID_TASA_IVA_EXENTO = 1;
		private const int ID_TASA_IVA_10_50 = 4;
		private const int ID_TASA_IVA_21_00 = 5;
		private const int ID_IMPUESTO_NINGUNO = 0;
		private const int ID_IMPUESTO_INTERNO_FIJO = 1;
		private const int ID_IMPUESTO_INTERNO_PORCENTUAL = 2;
		private const int ID_CODIGO_INTERNO = 1;
		private const int ID_CODIGO_MATRIX = 2;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_SIN_DESCRIPCION = 0;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_KILOGRAMO = 1;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_METROS = 2;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_METRO_CUADRADO = 3;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_METRO_CUBICO = 4;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_LITROS = 5;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_UNIDAD = 7;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_PAR = 8;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_DOCENA = 9;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_QUILATE = 10;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MILLAR = 11;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MEGA_U_INTER_ACT_ANTIB = 12;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_UNIDAD_INT_ACT_INMUNG = 13;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_GRAMO = 14;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MILIMETRO = 15;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MILIMETRO_CUBICO = 16;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_KILOMETRO = 17;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_HECTOLITRO = 18;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MEGA_UNIDAD_INT_ACT_INMUNG = 19;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_CENTIMETRO = 20;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_KILOGRAMO_ACTIVO = 21;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_GRAMO_ACTIVO = 22;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_GRAMO_BASE = 23;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_UIACTHOR = 24;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_JGO_PQT_MAZO_NAIPES = 25;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MUIACTHOR = 26;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_CENTIMETRO_CUBICO = 27;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_UIACTANT = 28;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_TONELADA = 29;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_DECAMETRO_CUBICO = 30;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_HECTOMETRO_CUBICO = 31;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_KILOMETRO_CUBICO = 32;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MICROGRAMO = 33;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_NANOGRAMO = 34;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_PICOGRAMO = 35;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MUIACTANT = 36;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_UIACTIG = 37;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MILIGRAMO = 41;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MILILITRO = 47;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_CURIE = 48;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MILICURIE = 49;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MICROCURIE = 50;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_U_INTER_ACT_HORMONAL = 51;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MEGA_U_INTER_ACT_HORMONAL = 52;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_KILOGRAMO_BASE = 53;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_GRUESA = 54;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_MUIACTIG = 55;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_KILOGRAMO_BRUTO = 61;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_PACK = 62;
		private const int AFIP_CODIGO_UNIDAD_MEDIDA_HORMA = 63;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_IMPUESTOS_NACIONALES = 1;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_IMPUESTOS_PROVINCIAL = 2;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_IMPUESTO_MUNICIPAL = 3;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_IMPUESTO_INTERNOS = 4;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_INGRESOS_BRUTOS = 5;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_PERCEPCION_DE_IVA = 6;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_PERCEPCION_DE_INGRESOS_BRUTOS = 7;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_PERCEPCION_POR_IMPUESTOS_MUNICIPALES = 8;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_OTRAS_PERCEPCIONES = 9;
		private const int AFIP_CODIGO_OTROS_TRIBUTOS_OTROS = 99;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_CARTA_DE_CREDITO_DOCUMENTARIO = 1;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_CARTAS_DE_CREDITO_SIMPLE = 2;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_CHEQUE = 3;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_CHEQUES_CANCELATORIOS = 4;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_CREDITO_DOCUMENTARIO = 5;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_CUENTA_CORRIENTE = 6;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_DEPOSITO = 7;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_EFECTIVO = 8;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_ENDOSO_DE_CHEQUE = 9;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_FACTURA_DE_CREDITO = 10;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_GARANTIAS_BANCARIAS = 11;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_GIROS = 12;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_LETRAS_DE_CAMBIO = 13;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_MEDIOS_DE_PAGO_DE_COMERCIO_EXTERIOR = 14;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_ORDEN_DE_PAGO_DOCUMENTARIA = 15;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_ORDEN_DE_PAGO_SIMPLE = 16;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_PAGO_CONTRA_REEMBOLSO = 17;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_REMESA_DOCUMENTARIA = 18;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_REMESA_SIMPLE = 19;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_TARJETA_DE_CREDITO = 20;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_TARJETA_DE_DEBITO = 21;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_TICKET = 22;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_TRANSFERENCIA_BANCARIA = 23;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_TRANSFERENCIA_NO_BANCARIA = 24;
		private const int AFIP_CODIGO_FORMA_DE_PAGO_OTROS_MEDIOS = 99;
		private const int DOC_EN_PROGRESO = 1003;
		private const int SUBESTADOS = 1006;
		private const int JORNADA_FISCAL = 1007;
		private const int ESTADO_MEM_TRANSACCIONES = 1009;
		private const int ESTADO_MEM_FISCAL = 1011;
		private const int MODO_TECNICO = 1012;
		private const int ESTADO_CERTIFICADOS_DIGITALES = 1013;
		private const int MODO_FUNCIONAMIENTO_EQUIPO = 1015;
		private const int ESTADO_ESTACION_RECIBOS = 7001;
		private const int ESTADO_ESTACION_JOURNAL = 7003;
		private const int ESTADO_ESTACION_SLIP_SENSOR_VALIDACION = 7004;
		private const int ESTADO_ESTACION_SLIP_SENSOR_TOF = 7005;
		private const int ESTADO_ESTACION_SLIP_SENSOR_BOF = 7006;
		private const int ESTADO_ESTACION_SLIP_VALIDACION_SENSOR_ESPERA = 7008;
		private const int ESTADO_ESTACION_SELECCIONADA = 7010;
		private const int ESTADO_CAJON_DINERO = 7012;
		private const int ESTADO_TAPA = 7013;
		private const int IMPRESORA_CON_ERROR = 7014;
		private const int IMPRESORA_EN_LINEA = 7015;
		private const int ESTADO_CONEXION = 9003;
		private const int MAX_ANSWER = 65536;
		private const int MAX_DESCRIPTION = 10000;
		private const int MAX_COMMAND = 10000;

		private int retorno;
		private string AlmacenarLogoFiscalNombre;
		private System.Threading.Thread AlmacenarLogoFiscalThread;
		private System.Threading.ThreadStart AlmacenarLogoFiscalThreadStart;
		private MethodInvoker AlmacenarLogoFiscalDeleteChangeGUI;
		private System.ComponentModel.IContainer components;

		private GroupBox _GroupBox1;
		private ComboBox _cmbBaudRate;
		private ComboBox _cmbPort;
		private Label _Label2;
		private Label _Label1;
		private Button _btnConnect;
		private Button _btnExit;
		private GroupBox _GroupBox2;
		private Button _btnZ;
		private Button _btnX;
		private Button _btnDllVersion;
		private GroupBox _GroupBox3;
		private Button _btnGetFPVersion;
		private Button _btnGetFiscalizationData;
		private GroupBox _GroupBox4;
		private Button _btnOpen;
		private Button _btnCancel;
		private Button _btnGetDateTime;
		private Button _btnPayment;
		private Button _btnClose;
		private Button _btnSubtotal;
		private ToolTip _ToolTip1;
		private Button _btnItemUp;
		private StatusStrip _StatusStrip1;
		private ToolStripStatusLabel _ToolStripStatusLabel1;
		private ToolStripStatusLabel _ToolStripStatusLabel2;
		private ToolStripStatusLabel _ToolStripStatusLabel3;
		private Button _btnItemDown;
		private Button _btnExtraDescription;
		private Button _btnDisconnect;
		private GroupBox _GroupBox5;
		private Button _btnDownload;
		private Button _btnAudit;
		private TextBox _txtTo;
		private TextBox _txtFrom;
		private Label _Label4;
		private Label _Label3;
		private GroupBox _GroupBox6;
		private Button _btnCutPaper;
		private Button _btnFeedPaper;
		private GroupBox _GroupBox7;
		private Button _btnOperatingMode;
		private Button _btnFiscalDay;
		private Button _btnDocInProgress;
		private Button _btnLoadLogo;
		private GroupBox _GroupBox8;
		private Button _btnDeleteLogo;
		private Button _btnGetLastVoucherNumber;
		private GroupBox _GroupBox9;
		private Button _btnGenericCommand_X;
		private ComboBox _cmbOpenVoucher;
		private Label _Label5;
		private Button _btnUpliftPositiveGlobal;
		private Button _btnOtherTax;
		private Button _btnDiscountByIVA;
		private Button _btnUpliftNegativeGlobal;
		private Button _btnDiscountGlobal;
		private Button _btnDocNumberInProgress;
		private Button _btnSubtotalNet;
		private Button _btnSubtotalGross;
		private Label _Label7;
		private ComboBox _cmbOpenVoucherDNFH;
		private Label _Label6;
		private Label _Label8;
		private GroupBox _GroupBox10;
		private ComboBox _cmbQueryOfDocInProgress;
		private Button _btnQueryOfDocInProgress;
		private Button _btn_MultiFreeLine_DNFH;
		private Button _btnOpen_DNFH;
		private Button _btnFreeLine_DNFH;
		private Label _Label9;
		private Button _btnPreferences;
		private Button _btnGetHeader;
		private Button _btnSetHeader;
		private Button _btnGetTrailer;
		private Button _btnSetTrailer;
		private Label _Label11;
		private ComboBox _cmbQueryOfDocInProgress_DNFH;
		private Button _btnQueryOfDocInProgress_DNFH;
		private Label _Label10;
		private Button _btnGetLastVoucherNumber_DNFH;
		private Button _btnClose_DNFH;
		private Button _btnPreferences_DNFH;
		private ComboBox _cmbGetTypeStatus;
		private Label _Label12;
		private Button _btnGetTypeStatus;
		private Button _btnPrinterStatus;
		private Button _btnFiscalStatus;
		private Button _btnErrorDescription;
		private Button _btnLastError;
		private Button _btnPauseLog;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape _RectangleShape1;
		private RadioButton _rdbtnByDate;
		private TextBox _txtTo_date;
		private TextBox _txtFrom_date;
		private Label _Label13;
		private Label _Label14;
		private RadioButton _rdbtnByClosureZ;
		private RichTextBox _ctrlRichTextBoxLog;
		private ToolStripStatusLabel _ToolStripStatusLabel4;
		private Button _btnResumeLog;
		private Label _labelVersion;
		private Label _Label16;
		private TextBox _txtHeaderTrailerDescription;
		private ComboBox _cmbHeaderTrailerNumber;
		private Label _Label15;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer2;
		private Microsoft.VisualBasic.PowerPacks.LineShape _LineShape1;
		private ToolStripProgressBar _progressLoadLogo;
		private Button _btnGenericCommand_TechnicalTicket;
		private Button _btnLoadLogoBrowser;
		private Button _btnCancel_DNFH;
		private Button _btnDownloadPeriodPending;
		private Button _btnDownloadGetInfo;
		private Button _btnDownloadPeriodDelete;
		private GroupBox _GroupBox11;
		private Label _Label17;
		private TextBox _txtDateTimeNew;
		private Button _btnDateTimeSync;
		private Button _btnDateTimeGet;
		private Button _btnDateTimeNewSet;
		private Button _btnGenericCommand_get_answer;
		private Button _btnGenericCommand_get_output_fields;
		private Button _btnGenericCommand_get_qty_output_fields;
		private Button _btnGenericCommand_get_return_code;
		private Button _btnGenericCommand_get_printer_status;
		private Button _btnGenericCommand_get_fiscal_status;
		private GroupBox _GroupBox12;
		private CheckBox _chckEnable;
		private Button _btnShowLog;

		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConfigurarVelocidad(int velocidad);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConfigurarPuerto([MarshalAs(UnmanagedType.VBByRefStr)] ref string puerto);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int Conectar();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int Desconectar();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int Cancelar();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ComenzarLog(bool incluir_tramas_bajo_nivel);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int DetenerLog();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int PausarLog();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ReanudarLog();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarUltimoError();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarDescripcionDeError(int nro_error, StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarVersionDll(StringBuilder respuesta, int respuesta_largo_maximo, ref int mayor, ref int menor);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarVersionEquipo(StringBuilder respuesta, int respuesta_largo_maximo, ref int mayor, ref int menor);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarNumeroPuntoDeVenta(StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarNumeroComprobanteUltimo([MarshalAs(UnmanagedType.VBByRefStr)] ref string tipo_de_comprobante, StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarNumeroComprobanteActual(StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarTipoComprobanteActual(StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarSubTotalBrutoComprobanteActual(StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarSubTotalNetoComprobanteActual(StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarEstado(int id_consulta, ref int respuesta);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int EstablecerEncabezado(int numero_encabezado, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarEncabezado(int numero_encabezado, StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int EstablecerCola(int numero_cola, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarCola(int numero_cola, StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int EstablecerFechaHora([MarshalAs(UnmanagedType.VBByRefStr)] ref string fecha_hora);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarFechaHora(StringBuilder respuesta, int respuesta_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ImprimirAuditoria(int id_modificador, [MarshalAs(UnmanagedType.VBByRefStr)] ref string desde, [MarshalAs(UnmanagedType.VBByRefStr)] ref string hasta);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int Descargar([MarshalAs(UnmanagedType.VBByRefStr)] ref string desde, [MarshalAs(UnmanagedType.VBByRefStr)] ref string hasta, [MarshalAs(UnmanagedType.VBByRefStr)] ref string path);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int DescargarPeriodoPendiente([MarshalAs(UnmanagedType.VBByRefStr)] ref string path);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConfimarDescarga([MarshalAs(UnmanagedType.VBByRefStr)] ref string hasta);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ConsultarFechaPrimerJornadaPendiente(StringBuilder respuesta_periodo_pendiente, int respuesta_periodo_pendiente_largo_maximo);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int CargarDatosCliente([MarshalAs(UnmanagedType.VBByRefStr)] ref string nombre_o_razon_social1, [MarshalAs(UnmanagedType.VBByRefStr)] ref string nombre_o_razon_social2, [MarshalAs(UnmanagedType.VBByRefStr)] ref string domicilio1, [MarshalAs(UnmanagedType.VBByRefStr)] ref string domicilio2, [MarshalAs(UnmanagedType.VBByRefStr)] ref string domicilio3, int id_tipo_documento, [MarshalAs(UnmanagedType.VBByRefStr)] ref string numero_documento, int id_responsabilidad_iva);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int CargarComprobanteAsociado([MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int AbrirComprobante(int id_tipo_documento);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int CargarTextoExtra([MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ImprimirItem(int id_modificador, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion, [MarshalAs(UnmanagedType.VBByRefStr)] ref string cantidad, [MarshalAs(UnmanagedType.VBByRefStr)] ref string precio, int id_tasa_iva, int ii_id, [MarshalAs(UnmanagedType.VBByRefStr)] ref string ii_valor, int id_codigo, [MarshalAs(UnmanagedType.VBByRefStr)] ref string codigo, [MarshalAs(UnmanagedType.VBByRefStr)] ref string codigo_unidad_matrix, int codigo_unidad_medida);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ImprimirTextoLibre([MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int CargarAjuste(int id_modificador, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion, [MarshalAs(UnmanagedType.VBByRefStr)] ref string monto, int id_tasa_iva, [MarshalAs(UnmanagedType.VBByRefStr)] ref string codigo_interno);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int CargarOtrosTributos(int codigo_otros_tributos, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion, [MarshalAs(UnmanagedType.VBByRefStr)] ref string monto, int id_tasa_iva);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int CargarPago(int id_modificador, int codigo_forma_pago, int cantidad_cuotas, [MarshalAs(UnmanagedType.VBByRefStr)] ref string monto, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripción_cupones, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion_extra1, [MarshalAs(UnmanagedType.VBByRefStr)] ref string descripcion_extra2);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ImprimirSubtotal();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int CerrarComprobante();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ImprimirCierreX();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ImprimirCierreZ();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int CargarLogo([MarshalAs(UnmanagedType.VBByRefStr)] ref string path);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int EliminarLogo();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int EnviarComando([MarshalAs(UnmanagedType.VBByRefStr)] ref string comando);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ObtenerRespuesta(IntPtr buffer_salida, int largo_buffer_salida, ref int largo_final_buffer_salida);
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ObtenerCodigoRetorno();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ObtenerEstadoFiscal();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ObtenerEstadoImpresora();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ObtenerCantidadCamposRespuestaExtendida();
		[DllImport("EpsonFiscalInterface.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern int ObtenerRespuestaExtendida(int numero_campo, IntPtr buffer_salida, int largo_buffer_salida, ref int largo_final_buffer_salida);

		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private GroupBox Group(string text, int x, int y, int columns, int rows)
		{
			GroupBox group = new GroupBox();
			group.Text = text;
			group.SetBounds(x, y, 8 + columns * 112, 24 + rows * 27);
			Controls.Add(group);
			return group;
		}

		private T Place<T>(T control, Control parent, string text, int column, int row, int columns = 1) where T : Control
		{
			control.Text = text;
			control.SetBounds(6 + column * 112, 18 + row * 27, columns * 112 - 4, 23);
			parent.Controls.Add(control);
			return control;
		}

		private Button Place(Control parent, string text, int column, int row, EventHandler click)
		{
			Button button = Place(new Button(), parent, text, column, row);
			button.Click += click;
			return button;
		}

		private ComboBox Place(Control parent, int column, int row, int columns, ComboBoxStyle style, params object[] items)
		{
			ComboBox combo = Place(new ComboBox(), parent, "", column, row, columns);
			combo.DropDownStyle = style;
			combo.Items.AddRange(items);
			combo.SelectedIndex = 0;
			return combo;
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			_ToolTip1 = new ToolTip(components);
			SuspendLayout();

			_GroupBox1 = Group("Connection", 8, 4, 3, 3);
			_Label1 = Place(new Label(), _GroupBox1, "Port", 0, 0);
			_cmbPort = Place(_GroupBox1, 1, 0, 1, ComboBoxStyle.DropDown, "COM1", "COM2", "COM3", "COM4", "usb:USB");
			_Label2 = Place(new Label(), _GroupBox1, "Baud rate", 0, 1);
			_cmbBaudRate = Place(_GroupBox1, 1, 1, 1, ComboBoxStyle.DropDownList, "9600", "19200", "38400", "57600", "115200");
			_btnConnect = Place(_GroupBox1, "Connect", 2, 0, btnConnect_Click);
			_btnDisconnect = Place(_GroupBox1, "Disconnect", 2, 1, btnDisconnect_Click);
			_btnExit = Place(_GroupBox1, "Exit", 2, 2, btnExit_Click);
			_ToolTip1.SetToolTip(_cmbPort, "COMn, or usb: and a name");

			_GroupBox3 = Group("Printer", 8, 113, 3, 6);
			_btnDllVersion = Place(_GroupBox3, "DLL version", 0, 0, btnDllVersion_Click);
			_btnGetFPVersion = Place(_GroupBox3, "Printer version", 1, 0, btnGetFPVersion_Click);
			_btnGetFiscalizationData = Place(_GroupBox3, "Point of sale", 2, 0, btnGetFiscalizationData_Click);
			_btnGetDateTime = Place(_GroupBox3, "Date and time", 0, 1, btnDateTimeGet_Click);
			_Label15 = Place(new Label(), _GroupBox3, "Line", 0, 2);
			_cmbHeaderTrailerNumber = Place(_GroupBox3, 1, 2, 1, ComboBoxStyle.DropDown, "1", "2", "3", "4", "5", "6", "7", "8", "9", "10");
			_Label16 = Place(new Label(), _GroupBox3, "Text", 0, 3);
			_txtHeaderTrailerDescription = Place(new TextBox(), _GroupBox3, "", 1, 3, 2);
			_btnSetHeader = Place(_GroupBox3, "Set header", 0, 4, btnSetHeader_Click);
			_btnGetHeader = Place(_GroupBox3, "Get header", 1, 4, btnGetHeader_Click);
			_btnSetTrailer = Place(_GroupBox3, "Set trailer", 0, 5, btnSetTrailer_Click);
			_btnGetTrailer = Place(_GroupBox3, "Get trailer", 1, 5, btnGetTrailer_Click);
			_ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			_RectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape(2, 50, 332, 110);
			_ShapeContainer1.Shapes.Add(_RectangleShape1);
			_GroupBox3.Controls.Add(_ShapeContainer1);

			_GroupBox2 = Group("Closures", 8, 303, 3, 1);
			_btnX = Place(_GroupBox2, "X closure", 0, 0, btnX_Click);
			_btnZ = Place(_GroupBox2, "Z closure", 1, 0, btnZ_Click);

			_GroupBox6 = Group("Paper", 8, 358, 3, 1);
			_btnFeedPaper = Place(_GroupBox6, "Feed paper", 0, 0, btnFeedPaper_Click);
			_btnCutPaper = Place(_GroupBox6, "Cut paper", 1, 0, btnCutPaper_Click);

			_GroupBox11 = Group("Date and time", 8, 413, 3, 3);
			_btnDateTimeGet = Place(_GroupBox11, "Get", 0, 0, btnDateTimeGet_Click);
			_Label17 = Place(new Label(), _GroupBox11, "New", 0, 1);
			_txtDateTimeNew = Place(new TextBox(), _GroupBox11, DateTime.Now.ToString(DATE_TIME_FORMAT), 1, 1, 2);
			_btnDateTimeNewSet = Place(_GroupBox11, "Set", 0, 2, btnDateTimeNewSet_Click);
			_btnDateTimeSync = Place(_GroupBox11, "Sync with this PC", 1, 2, btnDateTimeSync_Click);
			_ToolTip1.SetToolTip(_txtDateTimeNew, DATE_TIME_FORMAT);

			_GroupBox12 = Group("Library log", 8, 522, 3, 2);
			_chckEnable = Place(new CheckBox(), _GroupBox12, "Enable", 0, 0);
			_chckEnable.CheckedChanged += chckEnable_CheckedChanged;
			_btnPauseLog = Place(_GroupBox12, "Pause", 1, 0, btnPauseLog_Click);
			_btnResumeLog = Place(_GroupBox12, "Resume", 2, 0, btnResumeLog_Click);
			_btnShowLog = Place(_GroupBox12, "Show log", 0, 1, btnShowLog_Click);

			_GroupBox4 = Group("Fiscal voucher", 358, 4, 5, 6);
			_Label5 = Place(new Label(), _GroupBox4, "Type", 0, 0);
			_cmbOpenVoucher = Place(_GroupBox4, 1, 0, 2, ComboBoxStyle.DropDownList, "TIQUET", "TIQUE_FACTURA", "TIQUE_NOTA_DE_CREDITO", "TIQUE_NOTA_DE_DEBITO");
			_btnPreferences = Place(_GroupBox4, "Customer data", 3, 0, btnPreferences_Click);
			_btnOpen = Place(_GroupBox4, "Open", 4, 0, btnOpen_Click);
			_Label6 = Place(new Label(), _GroupBox4, "Sell", 0, 1);
			_btnItemUp = Place(_GroupBox4, "Add item", 1, 1, btnItemUp_Click);
			_btnItemDown = Place(_GroupBox4, "Void item", 2, 1, btnItemDown_Click);
			_btnExtraDescription = Place(_GroupBox4, "Extra description", 3, 1, btnExtraDescription_Click);
			_btnSubtotal = Place(_GroupBox4, "Subtotal", 4, 1, btnSubtotal_Click);
			_Label9 = Place(new Label(), _GroupBox4, "Adjust", 0, 2);
			_btnDiscountGlobal = Place(_GroupBox4, "Global discount", 1, 2, btnDiscountGlobal_Click);
			_btnDiscountByIVA = Place(_GroupBox4, "Discount 21%", 2, 2, btnDiscountByIVA_Click);
			_btnUpliftPositiveGlobal = Place(_GroupBox4, "Uplift", 3, 2, btnUpliftPositiveGlobal_Click);
			_btnUpliftNegativeGlobal = Place(_GroupBox4, "Negative uplift", 4, 2, btnUpliftNegativeGlobal_Click);
			_btnOtherTax = Place(_GroupBox4, "Other tax", 1, 3, btnOtherTax_Click);
			_btnPayment = Place(_GroupBox4, "Pay cash", 2, 3, btnPayment_Click);
			_btnClose = Place(_GroupBox4, "Close", 3, 3, btnClose_Click);
			_btnCancel = Place(_GroupBox4, "Cancel", 4, 3, btnCancel_Click);
			_Label8 = Place(new Label(), _GroupBox4, "In progress", 0, 4);
			_cmbQueryOfDocInProgress = Place(_GroupBox4, 1, 4, 2, ComboBoxStyle.DropDownList, "Number", "Type", "Gross subtotal", "Net subtotal");
			_btnQueryOfDocInProgress = Place(_GroupBox4, "Query", 3, 4, btnQueryOfDocInProgress_Click);
			_btnGetLastVoucherNumber = Place(_GroupBox4, "Last number", 4, 4, btnGetLastVoucherNumber_Click);
			_btnDocNumberInProgress = Place(_GroupBox4, "Number", 1, 5, btnDocNumberInProgress_Click);
			_btnSubtotalGross = Place(_GroupBox4, "Gross subtotal", 2, 5, btnSubtotalGross_Click);
			_btnSubtotalNet = Place(_GroupBox4, "Net subtotal", 3, 5, btnSubtotalNet_Click);
			_ShapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			_LineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape(2, 108, 560, 108);
			_ShapeContainer2.Shapes.Add(_LineShape1);
			_GroupBox4.Controls.Add(_ShapeContainer2);

			_GroupBox10 = Group("Non-fiscal document (DNFH)", 358, 194, 5, 3);
			_Label7 = Place(new Label(), _GroupBox10, "Type", 0, 0);
			_cmbOpenVoucherDNFH = Place(_GroupBox10, 1, 0, 2, ComboBoxStyle.DropDownList, "DNFH_GENERIC", "DNFH_INTERNAL_USE", "DNFH_VALORIZADO_REMITO_R", "DNFH_VALORIZADO_REMITO_X", "DNFH_VALORIZADO_RECIBO_X", "DNFH_VALORIZADO_PRESUPUESTO_X", "DNFH_VALORIZADO_DONACION");
			_btnPreferences_DNFH = Place(_GroupBox10, "Customer data", 3, 0, LoadSampleCustomer);
			_btnOpen_DNFH = Place(_GroupBox10, "Open", 4, 0, btnOpen_DNFH_Click);
			_Label10 = Place(new Label(), _GroupBox10, "Text", 0, 1);
			_btnFreeLine_DNFH = Place(_GroupBox10, "Free line", 1, 1, btnFreeLine_DNFH_Click);
			_btn_MultiFreeLine_DNFH = Place(_GroupBox10, "Several lines", 2, 1, btn_MultiFreeLine_DNFH_Click);
			_btnClose_DNFH = Place(_GroupBox10, "Close", 3, 1, btnClose_Click);
			_btnCancel_DNFH = Place(_GroupBox10, "Cancel", 4, 1, btnCancel_Click);
			_Label11 = Place(new Label(), _GroupBox10, "In progress", 0, 2);
			_cmbQueryOfDocInProgress_DNFH = Place(_GroupBox10, 1, 2, 2, ComboBoxStyle.DropDownList, "Number", "Type", "Gross subtotal", "Net subtotal");
			_btnQueryOfDocInProgress_DNFH = Place(_GroupBox10, "Query", 3, 2, btnQueryOfDocInProgress_DNFH_Click);
			_btnGetLastVoucherNumber_DNFH = Place(_GroupBox10, "Last number", 4, 2, btnGetLastVoucherNumber_DNFH_Click);

			_GroupBox5 = Group("Audit and downloads", 358, 303, 5, 3);
			_rdbtnByClosureZ = Place(new RadioButton(), _GroupBox5, "By Z closure", 0, 0);
			_rdbtnByClosureZ.Checked = true;
			_Label3 = Place(new Label(), _GroupBox5, "From", 1, 0);
			_txtFrom = Place(new TextBox(), _GroupBox5, "1", 2, 0);
			_Label4 = Place(new Label(), _GroupBox5, "To", 3, 0);
			_txtTo = Place(new TextBox(), _GroupBox5, "1", 4, 0);
			_rdbtnByDate = Place(new RadioButton(), _GroupBox5, "By date", 0, 1);
			_Label13 = Place(new Label(), _GroupBox5, "From", 1, 1);
			_txtFrom_date = Place(new TextBox(), _GroupBox5, DateTime.Today.ToString("yyyy-MM-dd"), 2, 1);
			_Label14 = Place(new Label(), _GroupBox5, "To", 3, 1);
			_txtTo_date = Place(new TextBox(), _GroupBox5, DateTime.Today.ToString("yyyy-MM-dd"), 4, 1);
			_btnAudit = Place(_GroupBox5, "Print audit", 0, 2, btnAudit_Click);
			_btnDownload = Place(_GroupBox5, "Download", 1, 2, btnDownload_Click);
			_btnDownloadGetInfo = Place(_GroupBox5, "First pending day", 2, 2, btnDownloadGetInfo_Click);
			_btnDownloadPeriodPending = Place(_GroupBox5, "Pending period", 3, 2, btnDownloadPeriodPending_Click);
			_btnDownloadPeriodDelete = Place(_GroupBox5, "Confirm download", 4, 2, btnDownloadPeriodDelete_Click);

			_GroupBox7 = Group("Status", 932, 4, 3, 4);
			_btnOperatingMode = Place(_GroupBox7, "Operating mode", 0, 0, btnOperatingMode_Click);
			_btnFiscalDay = Place(_GroupBox7, "Fiscal day", 1, 0, btnFiscalDay_Click);
			_btnDocInProgress = Place(_GroupBox7, "Document open", 2, 0, btnDocInProgress_Click);
			_Label12 = Place(new Label(), _GroupBox7, "Status", 0, 1);
			_cmbGetTypeStatus = Place(_GroupBox7, 1, 1, 1, ComboBoxStyle.DropDownList, "DOC_EN_PROGRESO", "SUBESTADOS", "JORNADA_FISCAL", "ESTADO_MEM_TRANSACCIONES", "ESTADO_MEM_FISCAL", "MODO_TECNICO", "ESTADO_CERTIFICADOS_DIGITALES", "MODO_FUNCIONAMIENTO_EQUIPO", "ESTADO_ESTACION_RECIBOS", "ESTADO_ESTACION_JOURNAL", "ESTADO_ESTACION_SLIP_SENSOR_VALIDACION", "ESTADO_ESTACION_SLIP_SENSOR_TOF", "ESTADO_ESTACION_SLIP_SENSOR_BOF", "ESTADO_ESTACION_SLIP_VALIDACION_SENSOR_ESPERA", "ESTADO_ESTACION_SELECCIONADA", "ESTADO_CAJON_DINERO", "ESTADO_TAPA", "IMPRESORA_CON_ERROR", "IMPRESORA_EN_LINEA", "ESTADO_CONEXION");
			_btnGetTypeStatus = Place(_GroupBox7, "Get status", 2, 1, btnGetTypeStatus_Click);
			_btnPrinterStatus = Place(_GroupBox7, "Printer status", 0, 2, btnPrinterStatus_Click);
			_btnFiscalStatus = Place(_GroupBox7, "Fiscal status", 1, 2, btnFiscalStatus_Click);
			_btnLastError = Place(_GroupBox7, "Last error", 2, 2, btnLastError_Click);
			_btnErrorDescription = Place(_GroupBox7, "Error description", 0, 3, btnErrorDescription_Click);

			_GroupBox9 = Group("Generic command", 932, 140, 3, 3);
			_btnGenericCommand_X = Place(_GroupBox9, "X report", 0, 0, btnGenericCommand_X_Click);
			_btnGenericCommand_TechnicalTicket = Place(_GroupBox9, "Technical ticket", 1, 0, btnGenericCommand_TechnicalTicket_Click);
			_btnGenericCommand_get_answer = Place(_GroupBox9, "Answer", 2, 0, btnGenericCommand_get_answer_Click);
			_btnGenericCommand_get_output_fields = Place(_GroupBox9, "Answer fields", 0, 1, btnGenericCommand_get_output_fields_Click);
			_btnGenericCommand_get_qty_output_fields = Place(_GroupBox9, "Field count", 1, 1, btnGenericCommand_get_qty_output_fields_Click);
			_btnGenericCommand_get_return_code = Place(_GroupBox9, "Return code", 2, 1, btnGenericCommand_get_return_code_Click);
			_btnGenericCommand_get_printer_status = Place(_GroupBox9, "Printer status", 0, 2, btnPrinterStatus_Click);
			_btnGenericCommand_get_fiscal_status = Place(_GroupBox9, "Fiscal status", 1, 2, btnFiscalStatus_Click);

			_GroupBox8 = Group("Logo", 932, 249, 3, 1);
			_btnLoadLogoBrowser = Place(_GroupBox8, "Pick file...", 0, 0, btnLoadLogoBrowser_Click);
			_btnLoadLogo = Place(_GroupBox8, "Load logo", 1, 0, btnLoadLogo_Click);
			_btnDeleteLogo = Place(_GroupBox8, "Delete logo", 2, 0, btnDeleteLogo_Click);

			_labelVersion = new Label();
			_labelVersion.Text = "Example " + EXAMPLE_VERSION;
			_labelVersion.SetBounds(934, 308, 200, 20);
			Controls.Add(_labelVersion);
			_ctrlRichTextBoxLog = new RichTextBox();
			_ctrlRichTextBoxLog.SetBounds(358, 412, 918, 192);
			Controls.Add(_ctrlRichTextBoxLog);

			_ToolStripStatusLabel1 = new ToolStripStatusLabel("Connection:");
			_ToolStripStatusLabel2 = new ToolStripStatusLabel("Disconnected");
			_ToolStripStatusLabel3 = new ToolStripStatusLabel("Last return code:");
			_ToolStripStatusLabel4 = new ToolStripStatusLabel("-");
			_progressLoadLogo = new ToolStripProgressBar();
			_progressLoadLogo.Visible = false;
			_StatusStrip1 = new StatusStrip();
			_StatusStrip1.Items.AddRange(new ToolStripItem[] { _ToolStripStatusLabel1, _ToolStripStatusLabel2, _ToolStripStatusLabel3, _ToolStripStatusLabel4, _progressLoadLogo });
			Controls.Add(_StatusStrip1);

			ClientSize = new System.Drawing.Size(1284, 632);
			Text = "Fiscal printer example";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
