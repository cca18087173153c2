/*
 * Builds the main window and registers it in GP.DockHost; its menu either shows the interval
 * dialog modally or checks the update server and, after the user agrees, applies the update.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region  构造函数

    public MainForm()
    {
        this.InitializeComponent();
        // Set after InitializeComponent, so readers of GP.DockHost find built controls.
        GP.DockHost = this;
    }

    #endregion

    /// <summary>
    /// 时钟的刷新间隔（秒），由 TimerDialog 读写。
    /// </summary>
    public int TimeForm { get; set; } = 5;

    private void menuTimer_Click(object sender, EventArgs e)
    {
        using (TimerDialog dialog = new TimerDialog())
        {
            dialog.ShowDialog(this);
        }
    }

    private void menuUpdate_Click(object sender, EventArgs e)
    {
        string server = ConfigurationManager.AppSettings["UpdateServer"];
        if (!Updater.UpdateFromManifest(server, false))
        {
            MessageBox.Show(this, "没有需要更新的文件。", "检查更新");
            return;
        }
        // The && short-circuits: No applies nothing, and a failed apply shows no completion
        // message.
        if (MessageBox.Show(this, "有新的文件可以更新，现在更新吗？", "检查更新", MessageBoxButtons.YesNo) == DialogResult.Yes
            && Updater.UpdateFromManifest(server, true))
        {
            MessageBox.Show(this, "更新完成，请重新启动程序以使用新文件。", "检查更新");
        }
    }
}
