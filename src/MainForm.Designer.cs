partial class MainForm
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.checkBox1 = new System.Windows.Forms.CheckBox();
		this.connectStatus = new System.Windows.Forms.Label();
		this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.SuspendLayout();
		this.textBox1.Location = new System.Drawing.Point(12, 12);
		this.textBox1.Name = "textBox1";
		this.checkBox1.Location = new System.Drawing.Point(12, 40);
		this.checkBox1.Name = "checkBox1";
		this.connectStatus.Location = new System.Drawing.Point(12, 70);
		this.connectStatus.Name = "connectStatus";
		this.connectStatus.Text = "Not connected";
		this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
		this.ClientSize = new System.Drawing.Size(284, 101);
		this.Controls.Add(this.textBox1);
		this.Controls.Add(this.checkBox1);
		this.Controls.Add(this.connectStatus);
		this.Name = "MainForm";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
