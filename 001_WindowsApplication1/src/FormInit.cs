using System;
using System.Text;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class FormInit
	{
		private delegate int ConsultaVersion(StringBuilder respuesta, int respuesta_largo_maximo, ref int mayor, ref int menor);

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
			StringBuilder descripcion = new StringBuilder(MAX_DESCRIPTION);
			retorno = codigo;
			ConsultarDescripcionDeError(codigo, descripcion, MAX_DESCRIPTION);
			_ctrlRichTextBoxLog.AppendText(llamada + " | 0x" + codigo.ToString("X4") + " | " + descripcion + (datos == "" ? "" : " | " + datos) + "\n");
			_ToolStripStatusLabel4.Text = "0x" + codigo.ToString("X4");
			return codigo;
		}

		private int Query(Func<StringBuilder, int, int> consulta)
		{
			StringBuilder respuesta = new StringBuilder(MAX_ANSWER);
			return ShowResult(consulta.Method.Name, consulta(respuesta, MAX_ANSWER), respuesta.ToString());
		}

		private void Version(ConsultaVersion consulta)
		{
			StringBuilder respuesta = new StringBuilder(MAX_ANSWER);
			int mayor = 0, menor = 0;
			ShowResult(consulta.Method.Name, consulta(respuesta, MAX_ANSWER, ref mayor, ref menor), respuesta + " | " + mayor + "." + menor);
		}

		private void btnConnect_Click(object sender, EventArgs e)
		{
			string puerto = _cmbPort.Text;
			if (ShowResult("ConfigurarVelocidad", ConfigurarVelocidad(int.Parse(_cmbBaudRate.Text))) == ERROR_NINGUNO && ShowResult("ConfigurarPuerto", ConfigurarPuerto(ref puerto)) == ERROR_NINGUNO)
				ShowResult("Conectar", Conectar());
			_ToolStripStatusLabel2.Text = retorno == ERROR_NINGUNO ? "Connected" : "Disconnected";
		}

		private void btnDisconnect_Click(object sender, EventArgs e)
		{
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
	}
}
