using System;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The window shown (PerformClick does nothing on a hidden form), driven through its own controls.
sealed class Window : IDisposable
{
	public readonly FormInit Form = new FormInit();

	public Window(string port = "COM1")
	{
		Form.Show();
		if (port == null)
			return;
		Get<ComboBox>("cmbPort").Text = port;
		Click("btnConnect");
		Click("btnCancel");
	}

	public T Get<T>(string name)
	{
		return (T)typeof(FormInit).GetField("_" + name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
	}

	// Clicks the button and returns what it appended to the log box.
	public string Click(string button)
	{
		RichTextBox log = Get<RichTextBox>("ctrlRichTextBoxLog");
		int before = log.TextLength;
		Get<Button>(button).PerformClick();
		return log.Text.Substring(before);
	}

	// What the call returned: a field of the line that the click appended.
	public string Data(string button, int field = 0)
	{
		return Click(button).Split('|')[3 + field].Trim();
	}

	public string Status => Get<StatusStrip>("StatusStrip1").Items[1].Text;

	public void Dispose()
	{
		Form.Dispose();
	}
}
