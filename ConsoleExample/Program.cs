/*
 * Console program that loads a native fiscal library through P/Invoke and runs a fixed sequence
 * against one printer. It prints the library version, starts the library log, sets speed and port,
 * and connects. It then runs X and Z closures, a raw command test, an audit, a download and a
 * sample invoice ticket, and finally disconnects and stops the log. Every step prints its return
 * code as four hex digits, followed by the text that error_descripcion gets back from the library
 * for that code. A failed connection ends the process, with that code as the exit status.
 */
using System;
using System.Runtime.InteropServices;

// https://learn.microsoft.com/en-us/dotnet/standard/native-interop/pinvoke

class Program
{
    /// <summary>
    /// Every import binds by function name to the same native library with StdCall and ANSI
    /// marshaling, so each String argument reaches it as a single-byte character string. Each int
    /// result is the library's return code, and the checks in this file treat 0 as success.
    /// </summary>
    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ConfigurarVelocidad(int velocidad);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ConfigurarPuerto(String puerto);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int Conectar();

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int Desconectar();

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ConsultarVersionDll(System.Text.StringBuilder infoDesc, int tamDesc, ref int verMayor, ref int verMenor);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ImprimirCierreX();

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ImprimirCierreZ();

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int EnviarComando(String cmd);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ComenzarLog(Boolean onOff);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int DetenerLog();

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int AbrirComprobante(int tipoCbante);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ImprimirItem(int tipoLinea, String descripcion, String cantidad, String precioUnit, int tasaIVA, int tipoMostrarVenta, String importe, int atributoItem, String codProducto, String datoExtra, int cantidadImpresiones);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int CerrarComprobante();

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int Descargar(String desde, String hasta, String directorio);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int CargarTextoExtra(String pCadena);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ConsultarDescripcionDeError(int Codigo, System.Text.StringBuilder Descripcion, int Tam);

    [DllImport("EpsonFiscalInterface", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    internal static extern int ImprimirAuditoria(int fichero, String desde, String hasta);

    static void Main(string[] args)
    {
        // The local functions of Main share no state; each builds its own buffers and prints
        // through the static Console helper below.
        void dll_version()
        {
            System.Text.StringBuilder build_info = new System.Text.StringBuilder(1024);
            int vmayor = 0;
            int vmenor = 0;

            // The capacity and the length argument are both 1024, so the size the library is told
            // matches the builder. vmayor and vmenor start at 0 because ref arguments must be
            // assigned before the call.
            ConsultarVersionDll(build_info, 1024, ref vmayor, ref vmenor);

            Console("- DLL version |  Descripcion: " + build_info + "  | Mayor: " + vmayor + "  | Menor: " + vmenor);
        }

        void _test_dnf()
        {
            // variables
            string fs = "\x02";
            string gs = "\x00";
            string esc = "\x1B";
            string eof = "\x80";

            // fe
            string a0 = "";
            string a1 = "";
            string a2 = "";
            string a3 = "";
            string a4 = "";

            a0 = "\x02";
            a1 = "\xA2"; // "A0"; "A1"; "A2" - Posicion identificadora del ticket/remito; "A0" Operador; "A1" N° de Tique / B - Cajero; "A2" N° de Remito / C - Marcador 1
            a2 = "\x03"; // "01"; "02"; "03" - Tipo de Emisión de la línea; "01" - Transparente y no alterable desde la aplicación; "02" - Transparente pero se puede anular o modificar solo desde el Host; "3" - Totalmente editable por el operador o Host
            a3 = fs;
            a4 = gs;

            // Each of the three fields is esc and eof, then three one-character values, then fs
            // and gs, then a digit string; _a ends in 12 digits, _z and _r in 11.
            string _a = esc + eof + a0 + a1 + a2 + a3 + a4 + "123456789012";

            /**************************/

            a0 = "\x00";
            a1 = "\x00";
            a2 = "\x00";
            a3 = fs;
            a4 = gs;

            string _z = esc + eof + a0 + a1 + a2 + a3 + a4 + "12345678901";

            /**************************/

            a0 = "\x00";
            a1 = "\x00";
            a2 = "\x00";
            a3 = fs;
            a4 = gs;

            string _r = esc + eof + a0 + a1 + a2 + a3 + a4 + "12345678901";

            int ret = 0;

            ret = EnviarComando("");
            // Each command is sent only while ret is still 0, so ret ends as the first nonzero
            // code or as the last command's result. The values inside a command are joined with
            // '|'.
            if (ret == 0) ret = EnviarComando("0E02|0000|" + _a);
            if (ret == 0) ret = EnviarComando("0E06|0001|1|" + _a + "|2|" + _z + "|3|" + _r);

            // "X4" pads the code to four uppercase hex digits, so a code of 10 prints as 0x000A.
            Console("- DNFH        |        Error: 0x" + ret.ToString("X4"));
            Console("              |  Descripcion: " + error_descripcion(ret));
            Console("");
        }

        void _test_closures()
        {
            // X and Z both run unconditionally: each result is printed on its own, and a failed X
            // does not stop the Z.
            var rc = ImprimirCierreX();
            Console("- Cierre X    |        Error: 0x" + rc.ToString("X4"));
            Console("              |  Descripcion: " + error_descripcion(rc));
            Console("");

            rc = ImprimirCierreZ();
            Console("- Cierre Z    |        Error: 0x" + rc.ToString("X4"));
            Console("              |  Descripcion: " + error_descripcion(rc));
            Console("");
        }

        void _test_audit()
        {
            var fichero = 500;
            var desde = "1";
            var hasta = "2";

            // The range goes to the library as text, and fichero is passed as given.
            var rc = ImprimirAuditoria(fichero, desde, hasta);
            Console("- Auditoria   |        Error: 0x" + rc.ToString("X4"));
            Console("              |  Descripcion: " + error_descripcion(rc));
            Console("");
        }

        void _test_download()
        {
            var rc = Descargar("1", "2", "."); // Descargas en el directorio actual
            Console("- Descargas   |        Error: 0x" + rc.ToString("X4"));
            Console("              |  Descripcion: " + error_descripcion(rc));
            Console("");
        }

        void _test_ticket_inv()
        {
            int ret;

            // The ticket is built in the order open, extra text, item, close, and each step runs
            // only if the previous one returned 0. When a step fails, the later steps are skipped
            // and that step's code is what gets printed.
            ret = AbrirComprobante(2 /* TIQUE_FACTURA_B */);
 
            if (ret == 0)
            {
                ret = CargarTextoExtra("123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890123456789012345678901234567890");
                if (ret == 0)
                {
                    // Quantity, unit price and amount are passed as decimal strings with a dot;
                    // the comments beside the int arguments name the values used.
                    ret = ImprimirItem(
                        200 /* ITEM */,
                        "Sardinas",
                        "1.1234",
                        "100.1234",
                        5 /* VentasEnteras.IVA105 */,
                        1 /* MostrarMontoVenta */,
                        "7.1234",
                        1 /* ATTR_AGREGA_ITEM */,
                        "CodigoInterno4567890123456789012345678901234567890",
                        "",
                        1);
                    if (ret == 0)
                    {
                        ret = CerrarComprobante();
                    }
                }
            }

            Console("- Tck Inv     |        Error: 0x" + ret.ToString("X4"));
            Console("              |  Descripcion: " + error_descripcion(ret));
            Console("");
        }

        void example()
        {
            Console("");

            dll_version();

            Console("");

            // Logging starts first, so the log file covers every later call. The codes from this
            // call and from the two configuration calls are overwritten; only Conectar's code is
            // checked.
            var rc = ComenzarLog(true); // Crear "log.txt"

            // Speed and port are set before Conectar.
            rc = ConfigurarVelocidad(115200);
            rc = ConfigurarPuerto("usb:USB"); // "usb:" <name>

            rc = Conectar();

            Console("- Conectar    |        Error: 0x" + rc.ToString("X4"));
            Console("              |  Descripcion: " + error_descripcion(rc));
            Console("");

            // Environment.Exit ends the process at once, so the tests, Desconectar and DetenerLog
            // do not run after a failed connect.
            if (rc != 0)
            {
                System.Environment.Exit(rc);
            }

            // The tests run in this fixed order on one connection; each reports its own code and
            // none stops the next.
            _test_closures();
            _test_dnf();
            _test_audit();
            _test_download();
            _test_ticket_inv();

            rc = Desconectar();
            Console("- Desconectar |        Error: 0x" + rc.ToString("X4"));
            Console("              |  Descripcion: " + error_descripcion(rc));
            Console("");

            DetenerLog();
        }

        // Main only calls example; the local functions above run from nowhere else.
        example();
    }

    /// <summary>
    /// The StringBuilder capacity and the length passed to the library are the same value, 1024.
    /// </summary>
    internal static String error_descripcion(int Codigo)
    {
        var bufLen = 1024;
        System.Text.StringBuilder desc = new System.Text.StringBuilder(bufLen);

        ConsultarDescripcionDeError(Codigo, desc, bufLen);
        
        return desc.ToString();
    }

    /// <summary>
    /// Because this static method is named Console, unqualified Console(...) calls in this class
    /// reach it, so it must name System.Console in full to write the line.
    /// </summary>
    internal static void Console(String str)
    {
        System.Console.WriteLine(str);
    }
}
