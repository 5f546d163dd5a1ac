/* Stand-in for the fiscal printer and its native library (EpsonFiscalInterface), which
   both programs import and which these machines don't have. It keeps the printer's state
   in memory and computes every answer from that state and the arguments.
   Built by Directory.Build.targets into each program's output folder as libEpsonFiscalInterface.so. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

enum { OK, E_CONEXION, E_PUERTO, E_VELOCIDAD, E_SIN_DOC, E_DOC_ABIERTO, E_TIPO_DOC, E_ASOCIADO, E_ITEM, E_PARAM,
	E_RANGO, E_FECHA, E_COMANDO, E_FORMATO, E_ARCHIVO, E_MEMORIA, E_PENDIENTE, E_LINEA, E_LOGO, E_SIN_LOGO, E_LOG, E_DESCONOCIDO };
static const char *descripcion[] = { "No error", "Printer not connected", "Invalid port", "Invalid speed",
	"No document open", "A document is already open", "Not allowed in the document type open",
	"A credit or debit note needs an associated voucher", "No such item to void", "Invalid parameter",
	"Range outside the Z closures", "Invalid date", "Unknown command", "Malformed command",
	"Cannot write the file", "Fiscal memory full", "No closures pending download", "Line number out of range", "Cannot read the logo file", "No logo loaded", "The log is not in that state", "Unknown error code" };

enum { VERSION_EQUIPO_MAYOR = 2, VERSION_EQUIPO_MENOR = 1 };
typedef struct { int docs; double total; char fecha[11]; } Cierre;

static char puerto[64], encabezado[11][128], cola[11][128], identificacion[10][256], item[100][256], campo[32][256];
static int velocidad, conectado, punto_de_venta = 1, doc_tipo, asociado, items, ultimo[64];
static int log_pausado, lineas_avanzadas, cortes, jornada_abierta, docs_dia, cierres_x, zetas, confirmado, ultimo_rc, campos, pendientes;
static double bruto, neto, pagado, total_dia;
static Cierre cierre[1000];
static FILE *log_archivo;
static long desfase, logo_bytes;

/* Ends a call: its code and the answer fields it gave become the last answer. */
static int fin(const char *funcion, int rc)
{
	ultimo_rc = rc;
	campos = pendientes;
	pendientes = 0;
	if (log_archivo && !log_pausado) { fprintf(log_archivo, "%s -> 0x%04X\n", funcion, rc); fflush(log_archivo); }
	return rc;
}
#define EXIGIR(condicion, error) if (!(condicion)) return fin(__func__, error)
#define FIN(rc) return fin(__func__, rc)

/* What a call needs besides the connection: NINGUNO no document open, ALGUNO one open, FISCAL or NO_FISCAL one of that kind. */
enum { CUALQUIERA, NINGUNO, ALGUNO, FISCAL, NO_FISCAL };
static int fiscal(int tipo) { return tipo >= 1 && tipo <= 4; }
static int no_fiscal(int tipo) { return tipo == 21 || tipo == 22 || (tipo >= 51 && tipo <= 55); }
static int requiere(int doc)
{
	if (!conectado) return E_CONEXION;
	if (doc == NINGUNO) return doc_tipo ? E_DOC_ABIERTO : OK;
	if (doc != CUALQUIERA && !doc_tipo) return E_SIN_DOC;
	return (doc == FISCAL && !fiscal(doc_tipo)) || (doc == NO_FISCAL && !no_fiscal(doc_tipo)) ? E_TIPO_DOC : OK;
}
#define REQUIERE(doc) { int rc_ = requiere(doc); if (rc_) return fin(__func__, rc_); }

static void copiar(char *destino, int largo, const char *texto) { if (destino && largo > 0) snprintf(destino, largo, "%s", texto); }
static int numero(const char *texto, double *valor) { char *resto; *valor = strtod(texto, &resto); return *texto && !*resto; }
static int entero(const char *texto, long *valor) { char *resto; *valor = strtol(texto, &resto, 10); return *texto >= '0' && *texto <= '9' && !*resto; }
static double tasa(int id) { return id == 0 || id == 1 ? 0 : id == 4 ? 10.5 : id == 5 ? 21 : -1; }

static void responder(const char *formato, ...)
{
	va_list valores;
	va_start(valores, formato);
	if (pendientes < 32) vsnprintf(campo[pendientes++], 256, formato, valores);
	va_end(valores);
}

/* Adds an amount to the document: the gross subtotal takes it whole, the net one without its IVA. */
static int sumar(const char *importe, int id_tasa_iva, int signo)
{
	double monto, t = tasa(id_tasa_iva);
	if (!numero(importe, &monto) || t < 0) return E_PARAM;
	bruto += signo * monto;
	neto += signo * monto / (1 + t / 100);
	return OK;
}

static int consultar(char *respuesta, int largo, const char *formato, double valor)
{
	char texto[64]; int rc = requiere(ALGUNO);
	if (rc) return rc;
	snprintf(texto, sizeof texto, formato, valor);
	copiar(respuesta, largo, texto);
	return OK;
}

static int fecha(const char *texto, char *normal)
{
	int a, m, d; char resto;
	if (sscanf(texto, "%4d-%2d-%2d%c", &a, &m, &d, &resto) != 3 || m < 1 || m > 12 || d < 1 || d > 31) return 0;
	snprintf(normal, 11, "%04d-%02d-%02d", a, m, d);
	return 1;
}

/* A range is two Z numbers or two dates (yyyy-MM-dd); it gives the first and last Z inside it. */
static int rango(const char *desde, const char *hasta, int *primero, int *ultimo_z)
{
	long d, h; char fd[11], fh[11];
	if (entero(desde, &d) && entero(hasta, &h)) { *primero = d; *ultimo_z = h; }
	else if (fecha(desde, fd) && fecha(hasta, fh))
	{
		for (*primero = 1; *primero <= zetas && strcmp(cierre[*primero - 1].fecha, fd) < 0; ++*primero);
		for (*ultimo_z = zetas; *ultimo_z >= 1 && strcmp(cierre[*ultimo_z - 1].fecha, fh) > 0; --*ultimo_z);
	}
	else return E_FECHA;
	return *primero < 1 || *ultimo_z > zetas || *primero > *ultimo_z ? E_RANGO : OK;
}

/* The printer's clock, in the given format: this machine's plus the offset that the last set left. */
static void reloj(char *texto, int largo, const char *formato)
{
	time_t t = time(NULL) + desfase;
	strftime(texto, largo, formato, localtime(&t));
}

static int descargar(int primero, int ultimo_z, const char *directorio)
{
	char nombre[1024]; FILE *archivo; int i;
	snprintf(nombre, sizeof nombre, "%s/Z%04d-%04d.txt", directorio, primero, ultimo_z);
	if (!(archivo = fopen(nombre, "w"))) return E_ARCHIVO;
	for (i = primero; i <= ultimo_z; i++)
		fprintf(archivo, "Z %04d | %s | documents %d | total %.2f\n", i, cierre[i - 1].fecha, cierre[i - 1].docs, cierre[i - 1].total);
	fclose(archivo);
	responder("%s", nombre);
	return OK;
}

int ConfigurarVelocidad(int v)
{
	EXIGIR(v == 9600 || v == 19200 || v == 38400 || v == 57600 || v == 115200, E_VELOCIDAD);
	velocidad = v;
	FIN(OK);
}

int ConfigurarPuerto(const char *p)
{
	int n;
	EXIGIR((sscanf(p, "COM%d", &n) == 1 && n > 0) || (strncmp(p, "usb:", 4) == 0 && p[4]), E_PUERTO);
	copiar(puerto, sizeof puerto, p);
	FIN(OK);
}

int Conectar(void)
{
	EXIGIR(puerto[0], E_PUERTO);
	EXIGIR(velocidad, E_VELOCIDAD);
	conectado = 1;
	FIN(OK);
}

int Desconectar(void)
{
	EXIGIR(conectado, E_CONEXION);
	conectado = 0;
	FIN(OK);
}

int ComenzarLog(int bajo_nivel)
{
	if (!log_archivo) log_archivo = fopen("log.txt", "w");
	EXIGIR(log_archivo, E_ARCHIVO);
	log_pausado = 0;
	fprintf(log_archivo, "log started%s\n", bajo_nivel ? " (with low level frames)" : "");
	FIN(OK);
}

int DetenerLog(void)
{
	int rc = fin(__func__, OK);
	if (log_archivo) fclose(log_archivo);
	log_archivo = NULL;
	return rc;
}

int PausarLog(void)
{
	EXIGIR(log_archivo && !log_pausado, E_LOG);
	log_pausado = 1;
	FIN(OK);
}

int ReanudarLog(void)
{
	EXIGIR(log_pausado, E_LOG);
	log_pausado = 0;
	FIN(OK);
}

int ConsultarUltimoError(void) { return ultimo_rc; }
int ObtenerCodigoRetorno(void) { return ultimo_rc; }

int ConsultarDescripcionDeError(int nro_error, char *respuesta, int largo)
{
	copiar(respuesta, largo, descripcion[nro_error >= OK && nro_error < E_DESCONOCIDO ? nro_error : E_DESCONOCIDO]);
	return OK;
}

int ConsultarVersionDll(char *respuesta, int largo, int *mayor, int *menor)
{
	*mayor = 1; *menor = 0;
	copiar(respuesta, largo, "fiscal printer library stand-in 1.0");
	FIN(OK);
}

int ConsultarVersionEquipo(char *respuesta, int largo, int *mayor, int *menor)
{
	char texto[128];
	REQUIERE(CUALQUIERA);
	*mayor = VERSION_EQUIPO_MAYOR; *menor = VERSION_EQUIPO_MENOR;
	snprintf(texto, sizeof texto, "stand-in printer on %s at %d bps", puerto, velocidad);
	copiar(respuesta, largo, texto);
	FIN(OK);
}

int ConsultarNumeroPuntoDeVenta(char *respuesta, int largo)
{
	char texto[8];
	REQUIERE(CUALQUIERA);
	snprintf(texto, sizeof texto, "%05d", punto_de_venta);
	copiar(respuesta, largo, texto);
	FIN(OK);
}

int AbrirComprobante(int tipo)
{
	REQUIERE(NINGUNO);
	EXIGIR(fiscal(tipo) || no_fiscal(tipo), E_PARAM);
	EXIGIR(tipo < 3 || tipo > 4 || asociado, E_ASOCIADO);
	doc_tipo = tipo; items = 0; bruto = neto = pagado = 0;
	jornada_abierta = 1;
	FIN(OK);
}

int CargarTextoExtra(const char *descripcion_extra)
{
	REQUIERE(ALGUNO);
	FIN(descripcion_extra[0] ? OK : E_PARAM);
}

int ImprimirItem(int id_modificador, const char *desc, const char *cantidad, const char *precio, int id_tasa_iva, int ii_id,
	const char *ii_valor, int id_codigo, const char *codigo, const char *codigo_unidad_matrix, int codigo_unidad_medida)
{
	double c, p; char clave[256], importe[64]; int i;
	REQUIERE(FISCAL);
	EXIGIR(numero(cantidad, &c) && numero(precio, &p) && tasa(id_tasa_iva) >= 0 && (id_modificador == 200 || id_modificador == 201), E_PARAM);
	snprintf(clave, sizeof clave, "%s|%s|%s|%d", desc, cantidad, precio, id_tasa_iva);
	snprintf(importe, sizeof importe, "%.17g", c * p);
	if (id_modificador == 201)
	{
		for (i = 0; i < items && strcmp(item[i], clave); i++);
		EXIGIR(i < items, E_ITEM);
		item[i][0] = 0;
		FIN(sumar(importe, id_tasa_iva, -1));
	}
	EXIGIR(items < 100, E_MEMORIA);
	copiar(item[items++], 256, clave);
	FIN(sumar(importe, id_tasa_iva, 1));
}

int CerrarComprobante(void)
{
	REQUIERE(ALGUNO);
	ultimo[doc_tipo]++;
	docs_dia++;
	total_dia += bruto;
	doc_tipo = asociado = 0;
	FIN(OK);
}

int Cancelar(void)
{
	REQUIERE(ALGUNO);
	doc_tipo = asociado = 0;
	FIN(OK);
}

int CargarDatosCliente(const char *nombre1, const char *nombre2, const char *domicilio1, const char *domicilio2, const char *domicilio3,
	int id_tipo_documento, const char *numero_documento, int id_responsabilidad_iva)
{
	REQUIERE(NINGUNO);
	EXIGIR(nombre1[0] && id_tipo_documento >= 0 && id_tipo_documento <= 7 && id_responsabilidad_iva >= 0 && id_responsabilidad_iva <= 11 && id_responsabilidad_iva != 2, E_PARAM);
	FIN(OK);
}

int CargarComprobanteAsociado(const char *desc)
{
	REQUIERE(NINGUNO);
	EXIGIR(desc[0], E_PARAM);
	asociado = 1;
	FIN(OK);
}

int CargarAjuste(int id_modificador, const char *desc, const char *monto, int id_tasa_iva, const char *codigo_interno)
{
	REQUIERE(FISCAL);
	EXIGIR(id_modificador >= 400 && id_modificador <= 402, E_PARAM);
	FIN(sumar(monto, id_tasa_iva, id_modificador == 401 ? 1 : -1));
}

int CargarOtrosTributos(int codigo, const char *desc, const char *monto, int id_tasa_iva)
{
	REQUIERE(FISCAL);
	EXIGIR((codigo >= 1 && codigo <= 9) || codigo == 99, E_PARAM);
	FIN(sumar(monto, id_tasa_iva, 1));
}

/* The answer: what is paid so far and what remains to pay (negative: the change). */
int CargarPago(int id_modificador, int codigo_forma_pago, int cuotas, const char *monto, const char *cupones, const char *desc,
	const char *extra1, const char *extra2)
{
	double importe;
	REQUIERE(FISCAL);
	EXIGIR(numero(monto, &importe) && (id_modificador == 200 || id_modificador == 201) && ((codigo_forma_pago >= 1 && codigo_forma_pago <= 24) || codigo_forma_pago == 99), E_PARAM);
	pagado += id_modificador == 200 ? importe : -importe;
	responder("%.2f", pagado);
	responder("%.2f", bruto - pagado);
	FIN(OK);
}

int ImprimirSubtotal(void)
{
	REQUIERE(FISCAL);
	responder("%.2f", bruto);
	responder("%.2f", neto);
	FIN(OK);
}

int ConsultarNumeroComprobanteUltimo(const char *tipo, char *respuesta, int largo)
{
	long t;
	char texto[16];
	REQUIERE(CUALQUIERA);
	EXIGIR(entero(tipo, &t) && (fiscal(t) || no_fiscal(t)), E_PARAM);
	snprintf(texto, sizeof texto, "%08d", ultimo[t]);
	copiar(respuesta, largo, texto);
	FIN(OK);
}

int ConsultarNumeroComprobanteActual(char *respuesta, int largo) { FIN(consultar(respuesta, largo, "%08.0f", ultimo[doc_tipo] + 1)); }
int ConsultarTipoComprobanteActual(char *respuesta, int largo) { FIN(consultar(respuesta, largo, "%.0f", doc_tipo)); }
int ConsultarSubTotalBrutoComprobanteActual(char *respuesta, int largo) { FIN(consultar(respuesta, largo, "%.2f", bruto)); }
int ConsultarSubTotalNetoComprobanteActual(char *respuesta, int largo) { FIN(consultar(respuesta, largo, "%.2f", neto)); }

int ObtenerCantidadCamposRespuestaExtendida(void) { return campos; }

int ObtenerRespuestaExtendida(int numero_campo, char *buffer, int largo, int *largo_final)
{
	if (numero_campo < 1 || numero_campo > campos) return E_PARAM;
	copiar(buffer, largo, campo[numero_campo - 1]);
	*largo_final = strlen(buffer);
	return OK;
}

/* A closure's answer: its number, then the documents and the total of the fiscal day. */
static void resumen_cierre(int numero)
{
	responder("%04d", numero);
	responder("%d", docs_dia);
	responder("%.2f", total_dia);
}

int ImprimirCierreX(void)
{
	REQUIERE(NINGUNO);
	resumen_cierre(++cierres_x);
	FIN(OK);
}

int ImprimirCierreZ(void)
{
	REQUIERE(NINGUNO);
	EXIGIR(zetas < 1000, E_MEMORIA);
	cierre[zetas].docs = docs_dia;
	cierre[zetas].total = total_dia;
	reloj(cierre[zetas++].fecha, 11, "%Y-%m-%d");
	resumen_cierre(zetas);
	jornada_abierta = docs_dia = 0;
	total_dia = 0;
	FIN(OK);
}

int ImprimirAuditoria(int id_modificador, const char *desde, const char *hasta)
{
	int primero, ultimo_z, rc, docs = 0; double total = 0;
	REQUIERE(NINGUNO);
	EXIGIR(id_modificador == 500 || id_modificador == 501, E_PARAM);
	if (!(rc = rango(desde, hasta, &primero, &ultimo_z)))
	{
		for (; primero <= ultimo_z; primero++) { docs += cierre[primero - 1].docs; total += cierre[primero - 1].total; }
		responder("%d", docs);
		responder("%.2f", total);
	}
	FIN(rc);
}

int Descargar(const char *desde, const char *hasta, const char *path)
{
	int primero, ultimo_z, rc;
	REQUIERE(CUALQUIERA);
	rc = rango(desde, hasta, &primero, &ultimo_z);
	FIN(rc ? rc : descargar(primero, ultimo_z, path));
}

int ConsultarFechaPrimerJornadaPendiente(char *respuesta, int largo)
{
	REQUIERE(CUALQUIERA);
	EXIGIR(confirmado < zetas, E_PENDIENTE);
	copiar(respuesta, largo, cierre[confirmado].fecha);
	FIN(OK);
}

int DescargarPeriodoPendiente(const char *path)
{
	REQUIERE(CUALQUIERA);
	EXIGIR(confirmado < zetas, E_PENDIENTE);
	FIN(descargar(confirmado + 1, zetas, path));
}

/* Marks the closures up to hasta (a Z number or a date) as downloaded. */
int ConfimarDescarga(const char *hasta)
{
	int primero, ultimo_z, rc;
	REQUIERE(CUALQUIERA);
	if (!(rc = rango(hasta, hasta, &primero, &ultimo_z))) confirmado = ultimo_z;
	FIN(rc);
}

int ImprimirTextoLibre(const char *desc)
{
	REQUIERE(NO_FISCAL);
	FIN(desc[0] ? OK : E_PARAM);
}

/* Sets (texto) or reads (respuesta) header or trailer line n. */
static int linea(char lineas[][128], int n, const char *texto, char *respuesta, int largo)
{
	int rc = requiere(CUALQUIERA);
	if (rc) return rc;
	if (n < 1 || n > 10) return E_LINEA;
	if (texto) copiar(lineas[n], 128, texto);
	else copiar(respuesta, largo, lineas[n]);
	return OK;
}

int EstablecerEncabezado(int n, const char *desc) { FIN(linea(encabezado, n, desc, NULL, 0)); }
int ConsultarEncabezado(int n, char *respuesta, int largo) { FIN(linea(encabezado, n, NULL, respuesta, largo)); }
int EstablecerCola(int n, const char *desc) { FIN(linea(cola, n, desc, NULL, 0)); }
int ConsultarCola(int n, char *respuesta, int largo) { FIN(linea(cola, n, NULL, respuesta, largo)); }

/* Sets the offset that the printer's clock adds to this machine's. */
int EstablecerFechaHora(const char *fecha_hora)
{
	struct tm t = { 0 }; char resto;
	REQUIERE(NINGUNO);
	EXIGIR(sscanf(fecha_hora, "%4d-%2d-%2d %2d:%2d:%2d%c", &t.tm_year, &t.tm_mon, &t.tm_mday, &t.tm_hour, &t.tm_min, &t.tm_sec, &resto) == 6
		&& t.tm_mon >= 1 && t.tm_mon <= 12 && t.tm_mday >= 1 && t.tm_mday <= 31 && t.tm_hour >= 0 && t.tm_hour < 24
		&& t.tm_min >= 0 && t.tm_min < 60 && t.tm_sec >= 0 && t.tm_sec < 60, E_FECHA);
	t.tm_year -= 1900; t.tm_mon--; t.tm_isdst = -1;
	desfase = mktime(&t) - time(NULL);
	FIN(OK);
}

int ConsultarFechaHora(char *respuesta, int largo)
{
	REQUIERE(CUALQUIERA);
	reloj(respuesta, largo, "%Y-%m-%d %H:%M:%S");
	FIN(OK);
}

int ConsultarEstado(int id_consulta, int *respuesta)
{
	if (id_consulta != 9003) REQUIERE(CUALQUIERA);
	switch (id_consulta)
	{
	case 1003: *respuesta = doc_tipo; break; /* DOC_EN_PROGRESO */
	case 1007: *respuesta = jornada_abierta; break; /* JORNADA_FISCAL */
	case 1011: *respuesta = zetas >= 1000; break; /* ESTADO_MEM_FISCAL: full */
	case 1015: *respuesta = fiscal(doc_tipo) ? 1 : no_fiscal(doc_tipo) ? 2 : 0; break; /* MODO_FUNCIONAMIENTO_EQUIPO */
	case 7014: *respuesta = ultimo_rc != OK; break; /* IMPRESORA_CON_ERROR */
	case 7015: case 9003: *respuesta = conectado; break; /* IMPRESORA_EN_LINEA, ESTADO_CONEXION */
	/* no sensors, memories or certificates here: all in their normal state */
	case 1006: case 1009: case 1012: case 1013: case 7001: case 7003: case 7004: case 7005: case 7006: case 7008: case 7010: case 7012: case 7013:
		*respuesta = 0; break;
	default: FIN(E_PARAM);
	}
	FIN(OK);
}

/* Status words: printer 1 offline, 2 last call failed; fiscal 1 fiscal document, 2 non-fiscal document, 4 fiscal day open, 8 last call failed. */
int ObtenerEstadoImpresora(void) { return (!conectado) | (ultimo_rc != OK) << 1; }
int ObtenerEstadoFiscal(void) { return fiscal(doc_tipo) | no_fiscal(doc_tipo) << 1 | jornada_abierta << 2 | (ultimo_rc != OK) << 3; }

/* A raw command is CCCC|EEEE|field|... (hex command code, hex extension). */
int EnviarComando(const char *comando)
{
	char copia[4096], *parte[64], *resto; int n = 0, i; unsigned codigo, extension;
	if (!comando[0]) return OK;
	REQUIERE(CUALQUIERA);
	copiar(copia, sizeof copia, comando);
	for (resto = copia; resto && n < 64; n++) { parte[n] = resto; if ((resto = strchr(resto, '|'))) *resto++ = 0; }
	EXIGIR(n >= 2 && strlen(parte[0]) == 4 && strlen(parte[1]) == 4 && sscanf(parte[0], "%4x", &codigo) == 1 && sscanf(parte[1], "%4x", &extension) == 1, E_FORMATO);
	switch (codigo)
	{
	case 0x0701: /* feed paper: lines */
		EXIGIR(n == 3 && atoi(parte[2]) >= 1 && atoi(parte[2]) <= 99, E_PARAM);
		responder("%d", lineas_avanzadas += atoi(parte[2]));
		break;
	case 0x0702: /* cut paper */
		responder("%d", ++cortes);
		break;
	case 0x0802: /* X report, as ImprimirCierreX */
		EXIGIR(!doc_tipo, E_DOC_ABIERTO);
		resumen_cierre(++cierres_x);
		break;
	case 0x0804: /* technical ticket: the printer's version and point of sale */
		responder("%d.%d", VERSION_EQUIPO_MAYOR, VERSION_EQUIPO_MENOR);
		responder("%05d", punto_de_venta);
		break;
	case 0x0E02: /* one identification field */
		EXIGIR(n == 3, E_FORMATO);
		copiar(identificacion[0], 256, parte[2]);
		break;
	case 0x0E06: /* numbered identification fields: number|text|... */
		EXIGIR(n > 2 && n % 2 == 0, E_FORMATO);
		for (i = 2; i < n; i += 2)
		{
			EXIGIR(atoi(parte[i]) >= 1 && atoi(parte[i]) <= 9, E_PARAM);
			copiar(identificacion[atoi(parte[i])], 256, parte[i + 1]);
		}
		break;
	default:
		FIN(E_COMANDO);
	}
	FIN(OK);
}

/* The whole last answer: printer status, fiscal status, return code, then its fields. */
int ObtenerRespuesta(char *buffer, int largo, int *largo_final)
{
	int i, usado = snprintf(buffer, largo, "%04X|%04X|%04X", ObtenerEstadoImpresora(), ObtenerEstadoFiscal(), ultimo_rc);
	for (i = 0; i < campos && usado < largo; i++) usado += snprintf(buffer + usado, largo - usado, "|%s", campo[i]);
	*largo_final = strlen(buffer);
	return OK;
}

int CargarLogo(const char *path)
{
	FILE *archivo;
	REQUIERE(NINGUNO);
	EXIGIR((archivo = fopen(path, "rb")), E_LOGO);
	fseek(archivo, 0, SEEK_END);
	logo_bytes = ftell(archivo);
	fclose(archivo);
	EXIGIR(logo_bytes > 0, E_LOGO);
	responder("%ld", logo_bytes);
	FIN(OK);
}

int EliminarLogo(void)
{
	REQUIERE(NINGUNO);
	EXIGIR(logo_bytes, E_SIN_LOGO);
	logo_bytes = 0;
	FIN(OK);
}
