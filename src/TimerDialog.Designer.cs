using System;

public sealed partial class TimerDialog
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
        this.rdbt1 = new System.Windows.Forms.RadioButton();
        this.rdbt2 = new System.Windows.Forms.RadioButton();
        this.rdbt3 = new System.Windows.Forms.RadioButton();
        this.rdbt4 = new System.Windows.Forms.RadioButton();
        this.rdbt5 = new System.Windows.Forms.RadioButton();
        this.rdbt6 = new System.Windows.Forms.RadioButton();
        this.rdbt7 = new System.Windows.Forms.RadioButton();
        this.rdbt8 = new System.Windows.Forms.RadioButton();
        this.rdbt9 = new System.Windows.Forms.RadioButton();
        this.rdbt10 = new System.Windows.Forms.RadioButton();
        this.label1 = new System.Windows.Forms.Label();
        this.btn_ok = new System.Windows.Forms.Button();
        this.btn_cancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // rdbt1
        // 
        this.rdbt1.AutoSize = true;
        this.rdbt1.Location = new System.Drawing.Point(64, 48);
        this.rdbt1.Name = "rdbt1";
        this.rdbt1.Size = new System.Drawing.Size(69, 17);
        this.rdbt1.TabIndex = 0;
        this.rdbt1.TabStop = true;
        this.rdbt1.Tag = "0";
        this.rdbt1.Text = "跟随系统";
        this.rdbt1.UseVisualStyleBackColor = true;
        // 
        // rdbt2
        // 
        this.rdbt2.AutoSize = true;
        this.rdbt2.Location = new System.Drawing.Point(64, 71);
        this.rdbt2.Name = "rdbt2";
        this.rdbt2.Size = new System.Drawing.Size(74, 17);
        this.rdbt2.TabIndex = 1;
        this.rdbt2.TabStop = true;
        this.rdbt2.Tag = "1";
        this.rdbt2.Text = "传统数.数";
        this.rdbt2.UseVisualStyleBackColor = true;
        // 
        // rdbt3
        // 
        this.rdbt3.AutoSize = true;
        this.rdbt3.Location = new System.Drawing.Point(64, 94);
        this.rdbt3.Name = "rdbt3";
        this.rdbt3.Size = new System.Drawing.Size(74, 17);
        this.rdbt3.TabIndex = 2;
        this.rdbt3.TabStop = true;
        this.rdbt3.Tag = "2";
        this.rdbt3.Text = "指针数.数";
        this.rdbt3.UseVisualStyleBackColor = true;
        // 
        // rdbt4
        // 
        this.rdbt4.AutoSize = true;
        this.rdbt4.Location = new System.Drawing.Point(64, 117);
        this.rdbt4.Name = "rdbt4";
        this.rdbt4.Size = new System.Drawing.Size(80, 17);
        this.rdbt4.TabIndex = 3;
        this.rdbt4.TabStop = true;
        this.rdbt4.Tag = "3";
        this.rdbt4.Text = "传统天:分:秒";
        this.rdbt4.UseVisualStyleBackColor = true;
        // 
        // rdbt5
        // 
        this.rdbt5.AutoSize = true;
        this.rdbt5.Location = new System.Drawing.Point(64, 140);
        this.rdbt5.Name = "rdbt5";
        this.rdbt5.Size = new System.Drawing.Size(80, 17);
        this.rdbt5.TabIndex = 4;
        this.rdbt5.TabStop = true;
        this.rdbt5.Tag = "4";
        this.rdbt5.Text = "投资天.分.秒";
        this.rdbt5.UseVisualStyleBackColor = true;
        // 
        // rdbt6
        // 
        this.rdbt6.AutoSize = true;
        this.rdbt6.Location = new System.Drawing.Point(64, 163);
        this.rdbt6.Name = "rdbt6";
        this.rdbt6.Size = new System.Drawing.Size(65, 17);
        this.rdbt6.TabIndex = 5;
        this.rdbt6.TabStop = true;
        this.rdbt6.Tag = "5";
        this.rdbt6.Text = "实时数.数";
        this.rdbt6.UseVisualStyleBackColor = true;
        // 
        // rdbt7
        // 
        this.rdbt7.AutoSize = true;
        this.rdbt7.Location = new System.Drawing.Point(64, 186);
        this.rdbt7.Name = "rdbt7";
        this.rdbt7.Size = new System.Drawing.Size(70, 17);
        this.rdbt7.TabIndex = 6;
        this.rdbt7.TabStop = true;
        this.rdbt7.Tag = "6";
        this.rdbt7.Text = "准确数.数";
        this.rdbt7.UseVisualStyleBackColor = true;
        // 
        // rdbt8
        // 
        this.rdbt8.AutoSize = true;
        this.rdbt8.Location = new System.Drawing.Point(64, 209);
        this.rdbt8.Name = "rdbt8";
        this.rdbt8.Size = new System.Drawing.Size(70, 17);
        this.rdbt8.TabIndex = 7;
        this.rdbt8.TabStop = true;
        this.rdbt8.Tag = "7";
        this.rdbt8.Text = "时分秒";
        this.rdbt8.UseVisualStyleBackColor = true;
        // 
        // rdbt9
        // 
        this.rdbt9.AutoSize = true;
        this.rdbt9.Location = new System.Drawing.Point(64, 232);
        this.rdbt9.Name = "rdbt9";
        this.rdbt9.Size = new System.Drawing.Size(70, 17);
        this.rdbt9.TabIndex = 8;
        this.rdbt9.TabStop = true;
        this.rdbt9.Tag = "8";
        this.rdbt9.Text = "天时分秒";
        this.rdbt9.UseVisualStyleBackColor = true;
        // 
        // rdbt10
        // 
        this.rdbt10.AutoSize = true;
        this.rdbt10.Location = new System.Drawing.Point(64, 255);
        this.rdbt10.Name = "rdbt10";
        this.rdbt10.Size = new System.Drawing.Size(70, 17);
        this.rdbt10.TabIndex = 9;
        this.rdbt10.TabStop = true;
        this.rdbt10.Tag = "9";
        this.rdbt10.Text = "只显示秒";
        this.rdbt10.UseVisualStyleBackColor = true;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(29, 18);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(127, 13);
        this.label1.TabIndex = 10;
        this.label1.Text = "选择盘前距离收盘时间";
        // 
        // btn_ok
        // 
        this.btn_ok.Location = new System.Drawing.Point(12, 294);
        this.btn_ok.Name = "btn_ok";
        this.btn_ok.Size = new System.Drawing.Size(75, 23);
        this.btn_ok.TabIndex = 11;
        this.btn_ok.Text = "确定";
        this.btn_ok.UseVisualStyleBackColor = true;
        this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
        // 
        // btn_cancel
        // 
        this.btn_cancel.Location = new System.Drawing.Point(122, 294);
        this.btn_cancel.Name = "btn_cancel";
        this.btn_cancel.Size = new System.Drawing.Size(75, 23);
        this.btn_cancel.TabIndex = 12;
        this.btn_cancel.Text = "取消";
        this.btn_cancel.UseVisualStyleBackColor = true;
        this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
        // 
        // TimerDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(212, 339);
        this.Controls.Add(this.btn_cancel);
        this.Controls.Add(this.btn_ok);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.rdbt10);
        this.Controls.Add(this.rdbt9);
        this.Controls.Add(this.rdbt8);
        this.Controls.Add(this.rdbt7);
        this.Controls.Add(this.rdbt6);
        this.Controls.Add(this.rdbt5);
        this.Controls.Add(this.rdbt4);
        this.Controls.Add(this.rdbt3);
        this.Controls.Add(this.rdbt2);
        this.Controls.Add(this.rdbt1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Name = "TimerDialog";
        this.Text = "TimerDialog";
        this.Load += new System.EventHandler(this.TimerDialog_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.RadioButton rdbt1;
    private System.Windows.Forms.RadioButton rdbt2;
    private System.Windows.Forms.RadioButton rdbt3;
    private System.Windows.Forms.RadioButton rdbt4;
    private System.Windows.Forms.RadioButton rdbt5;
    private System.Windows.Forms.RadioButton rdbt6;
    private System.Windows.Forms.RadioButton rdbt7;
    private System.Windows.Forms.RadioButton rdbt8;
    private System.Windows.Forms.RadioButton rdbt9;
    private System.Windows.Forms.RadioButton rdbt10;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btn_ok;
    private System.Windows.Forms.Button btn_cancel;
}
