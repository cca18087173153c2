using System;

public sealed partial class MainForm
{
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.menuTimer = new System.Windows.Forms.ToolStripMenuItem();
        this.menuUpdate = new System.Windows.Forms.ToolStripMenuItem();
        this.timerControl1 = new TimerControl();
        this.menuStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuTimer,
        this.menuUpdate});
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new System.Drawing.Size(284, 24);
        this.menuStrip1.TabIndex = 0;
        // 
        // menuTimer
        // 
        this.menuTimer.Name = "menuTimer";
        this.menuTimer.Size = new System.Drawing.Size(67, 20);
        this.menuTimer.Text = "刷新间隔";
        this.menuTimer.Click += new System.EventHandler(this.menuTimer_Click);
        // 
        // menuUpdate
        // 
        this.menuUpdate.Name = "menuUpdate";
        this.menuUpdate.Size = new System.Drawing.Size(67, 20);
        this.menuUpdate.Text = "检查更新";
        this.menuUpdate.Click += new System.EventHandler(this.menuUpdate_Click);
        // 
        // timerControl1
        // 
        this.timerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.timerControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F);
        this.timerControl1.Location = new System.Drawing.Point(0, 24);
        this.timerControl1.Name = "timerControl1";
        this.timerControl1.Size = new System.Drawing.Size(284, 97);
        this.timerControl1.TabIndex = 1;
        this.timerControl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 121);
        this.Controls.Add(this.timerControl1);
        this.Controls.Add(this.menuStrip1);
        this.MainMenuStrip = this.menuStrip1;
        this.Name = "MainForm";
        this.Text = "MainForm";
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem menuTimer;
    private System.Windows.Forms.ToolStripMenuItem menuUpdate;
    private TimerControl timerControl1;
}
