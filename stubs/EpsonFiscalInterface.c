/* Stand-in for the fiscal printer and its native library (EpsonFiscalInterface), which
   both programs import and which these machines don't have. It keeps the printer's state
   in memory and computes every answer from that state and the arguments.
   Built by Directory.Build.targets into each program's output folder as libEpsonFiscalInterface.so. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

enum { OK, E_CONEXION, E_PUERTO, E_VELOCIDAD, E_SIN_DOC, E_DOC_ABIERTO, E_TIPO_DOC, E_ASOCIADO, E_ITEM, E_PARAM,
	E_RANGO, E_FECHA, E_COMANDO, E_FORMATO, E_ARCHIVO, E_MEMORIA, E_DESCONOCIDO };
static const char *descripcion[] = { "No error", "Printer not connected", "Invalid port", "Invalid speed",
	"No document open", "A document is already open", "Not allowed in the document type open",
	"A credit or debit note needs an associated voucher", "No such item to void", "Invalid parameter",
	"Range outside the Z closures", "Invalid date", "Unknown command", "Malformed command",
	"Cannot write the file", "Fiscal memory full", "Unknown error code" };

typedef struct { int docs; double total; char fecha[11]; } Cierre;

static char puerto[64], identificacion[10][256], item[100][256];
static int velocidad, conectado, punto_de_venta = 1, doc_tipo, asociado, items, ultimo[64];
static int jornada_abierta, docs_dia, cierres_x, zetas, ultimo_rc;
static double bruto, neto, total_dia;
static Cierre cierre[1000];
static FILE *log_archivo;
static long desfase;

static int fin(const char *funcion, int rc)
{
	ultimo_rc = rc;
	if (log_archivo) { fprintf(log_archivo, "%s -> 0x%04X\n", funcion, rc); fflush(log_archivo); }
	return rc;
}
#define EXIGIR(condicion, error) if (!(condicion)) return fin(__func__, error)
#define FIN(rc) return fin(__func__, rc)

static void copiar(char *destino, int largo, const char *texto) { if (destino && largo > 0) snprintf(destino, largo, "%s", texto); }
static int numero(const char *texto, double *valor) { char *resto; *valor = strtod(texto, &resto); return *texto && !*resto; }
static int entero(const char *texto, long *valor) { char *resto; *valor = strtol(texto, &resto, 10); return *texto >= '0' && *texto <= '9' && !*resto; }
static double tasa(int id) { return id == 0 || id == 1 ? 0 : id == 4 ? 10.5 : id == 5 ? 21 : -1; }
static int fiscal(int tipo) { return tipo >= 1 && tipo <= 4; }
static int no_fiscal(int tipo) { return tipo == 21 || tipo == 22 || (tipo >= 51 && tipo <= 55); }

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

static void hoy(char *texto)
{
	time_t t = time(NULL) + desfase;
	strftime(texto, 11, "%Y-%m-%d", localtime(&t));
}

static int descargar(int primero, int ultimo_z, const char *directorio)
{
	char nombre[1024]; FILE *archivo; int i;
	snprintf(nombre, sizeof nombre, "%s/Z%04d-%04d.txt", directorio, primero, ultimo_z);
	if (!(archivo = fopen(nombre, "w"))) return E_ARCHIVO;
	for (i = primero; i <= ultimo_z; i++)
		fprintf(archivo, "Z %04d | %s | documents %d | total %.2f\n", i, cierre[i - 1].fecha, cierre[i - 1].docs, cierre[i - 1].total);
	fclose(archivo);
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

int ConsultarUltimoError(void) { return ultimo_rc; }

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
	EXIGIR(conectado, E_CONEXION);
	*mayor = 2; *menor = 1;
	snprintf(texto, sizeof texto, "stand-in printer on %s at %d bps", puerto, velocidad);
	copiar(respuesta, largo, texto);
	FIN(OK);
}

int ConsultarNumeroPuntoDeVenta(char *respuesta, int largo)
{
	char texto[8];
	EXIGIR(conectado, E_CONEXION);
	snprintf(texto, sizeof texto, "%05d", punto_de_venta);
	copiar(respuesta, largo, texto);
	FIN(OK);
}

int AbrirComprobante(int tipo)
{
	EXIGIR(conectado, E_CONEXION);
	EXIGIR(!doc_tipo, E_DOC_ABIERTO);
	EXIGIR(fiscal(tipo) || no_fiscal(tipo), E_PARAM);
	EXIGIR(tipo < 3 || tipo > 4 || asociado, E_ASOCIADO);
	doc_tipo = tipo; items = 0; bruto = neto = 0;
	jornada_abierta = 1;
	FIN(OK);
}

int CargarTextoExtra(const char *descripcion_extra)
{
	EXIGIR(conectado, E_CONEXION);
	EXIGIR(doc_tipo, E_SIN_DOC);
	FIN(descripcion_extra[0] ? OK : E_PARAM);
}

int ImprimirItem(int id_modificador, const char *desc, const char *cantidad, const char *precio, int id_tasa_iva, int ii_id,
	const char *ii_valor, int id_codigo, const char *codigo, const char *codigo_unidad_matrix, int codigo_unidad_medida)
{
	double c, p, t = tasa(id_tasa_iva); char clave[256]; int i;
	EXIGIR(conectado, E_CONEXION);
	EXIGIR(doc_tipo, E_SIN_DOC);
	EXIGIR(fiscal(doc_tipo), E_TIPO_DOC);
	EXIGIR(numero(cantidad, &c) && numero(precio, &p) && t >= 0 && (id_modificador == 200 || id_modificador == 201), E_PARAM);
	snprintf(clave, sizeof clave, "%s|%s|%s|%d", desc, cantidad, precio, id_tasa_iva);
	if (id_modificador == 201)
	{
		for (i = 0; i < items && strcmp(item[i], clave); i++);
		EXIGIR(i < items, E_ITEM);
		item[i][0] = 0;
		c = -c;
	}
	else
	{
		EXIGIR(items < 100, E_MEMORIA);
		copiar(item[items++], 256, clave);
	}
	bruto += c * p;
	neto += c * p / (1 + t / 100);
	FIN(OK);
}

int CerrarComprobante(void)
{
	EXIGIR(conectado, E_CONEXION);
	EXIGIR(doc_tipo, E_SIN_DOC);
	ultimo[doc_tipo]++;
	docs_dia++;
	total_dia += bruto;
	doc_tipo = asociado = 0;
	FIN(OK);
}

int Cancelar(void)
{
	EXIGIR(conectado, E_CONEXION);
	EXIGIR(doc_tipo, E_SIN_DOC);
	doc_tipo = asociado = 0;
	FIN(OK);
}

int ImprimirCierreX(void)
{
	EXIGIR(conectado, E_CONEXION);
	EXIGIR(!doc_tipo, E_DOC_ABIERTO);
	cierres_x++;
	FIN(OK);
}

int ImprimirCierreZ(void)
{
	EXIGIR(conectado, E_CONEXION);
	EXIGIR(!doc_tipo, E_DOC_ABIERTO);
	EXIGIR(zetas < 1000, E_MEMORIA);
	cierre[zetas].docs = docs_dia;
	cierre[zetas].total = total_dia;
	hoy(cierre[zetas++].fecha);
	jornada_abierta = docs_dia = 0;
	total_dia = 0;
	FIN(OK);
}

int ImprimirAuditoria(int id_modificador, const char *desde, const char *hasta)
{
	int primero, ultimo_z, rc;
	EXIGIR(conectado, E_CONEXION);
	EXIGIR(id_modificador == 500 || id_modificador == 501, E_PARAM);
	rc = rango(desde, hasta, &primero, &ultimo_z);
	FIN(rc);
}

int Descargar(const char *desde, const char *hasta, const char *path)
{
	int primero, ultimo_z, rc;
	EXIGIR(conectado, E_CONEXION);
	rc = rango(desde, hasta, &primero, &ultimo_z);
	FIN(rc ? rc : descargar(primero, ultimo_z, path));
}

/* A raw command is CCCC|EEEE|field|... (hex command code, hex extension). */
int EnviarComando(const char *comando)
{
	char copia[4096], *campo[64], *resto; int n = 0, i; unsigned codigo, extension;
	if (!comando[0]) return OK;
	EXIGIR(conectado, E_CONEXION);
	copiar(copia, sizeof copia, comando);
	for (resto = copia; resto && n < 64; n++) { campo[n] = resto; if ((resto = strchr(resto, '|'))) *resto++ = 0; }
	EXIGIR(n >= 2 && strlen(campo[0]) == 4 && strlen(campo[1]) == 4 && sscanf(campo[0], "%4x", &codigo) == 1 && sscanf(campo[1], "%4x", &extension) == 1, E_FORMATO);
	switch (codigo)
	{
	case 0x0E02: /* one identification field */
		EXIGIR(n == 3, E_FORMATO);
		copiar(identificacion[0], 256, campo[2]);
		break;
	case 0x0E06: /* numbered identification fields: number|text|... */
		EXIGIR(n > 2 && n % 2 == 0, E_FORMATO);
		for (i = 2; i < n; i += 2)
		{
			EXIGIR(atoi(campo[i]) >= 1 && atoi(campo[i]) <= 9, E_PARAM);
			copiar(identificacion[atoi(campo[i])], 256, campo[i + 1]);
		}
		break;
	default:
		FIN(E_COMANDO);
	}
	FIN(OK);
}
