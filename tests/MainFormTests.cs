/*
 * Points FSUIPC_SIM at a temporary file so the connection finds the simulator, expects
 * "Connected", then deletes the file and expects "Not connected".
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
	[Fact]
	public void TimerShowsWhetherTheSimulatorIsConnected()
	{
		string sim = Path.GetTempFileName();
		Environment.SetEnvironmentVariable("FSUIPC_SIM", sim);
		using (MainForm form = new MainForm())
		{
			form.Show();
			WaitForStatus(form, "Connected");
			File.Delete(sim);
			WaitForStatus(form, "Not connected");
		}
	}

	static void WaitForStatus(Form form, string status)
	{
		DateTime end = DateTime.Now.AddSeconds(5);
		// DoEvents lets the timer's ticks run on this thread, and after five seconds the assert
		// reports the stale text.
		while (form.Controls["connectStatus"].Text != status && DateTime.Now < end)
			Application.DoEvents();
		Assert.Equal(status, form.Controls["connectStatus"].Text);
	}
}
