/*
 * Lets the user pick one of ten fixed values for GP.DockHost.TimeForm through radio buttons. On
 * load, the stored value checks the matching button. OK writes the checked button's value back,
 * passes it to TimerControl.SetFixTime in thousandths and closes the form. The buttons' Tag values
 * are not read here.
 */
using System;
using System.Windows.Forms;

public sealed partial class TimerDialog : Form
{
    #region  构造函数

    public TimerDialog()
    {
    	this.InitializeComponent();
    }

    #endregion

    private void TimerDialog_Load(object sender, EventArgs e)
    {
        // Setting CancelButton lets the Esc key click btn_cancel, which closes without saving.
        this.CancelButton = this.btn_cancel;
        switch (GP.DockHost.TimeForm)
        {
            case 1:
                this.rdbt1.Checked = true;
                break;
            case 2:
                this.rdbt2.Checked = true;
                break;
            case 5:
                this.rdbt3.Checked = true;
                break;
            case 10:
                this.rdbt4.Checked = true;
                break;
            case 30:
                this.rdbt5.Checked = true;
                break;
            case 60:
                this.rdbt6.Checked = true;
                break;
            case 120:
                this.rdbt7.Checked = true;
                break;
            case 180:
                this.rdbt8.Checked = true;
                break;
            case 240:
                this.rdbt9.Checked = true;
                break;
            case 300:
                this.rdbt10.Checked = true;
                break;
            // Any value outside the ten listed, such as 7, checks rdbt3, so pressing OK would then
            // store 5.
            default:
                this.rdbt3.Checked = true;
                break;
        }
    }

    private void btn_ok_Click(object sender, EventArgs e)
    {
        // Radio buttons sharing one container clear each other, so at most one of these branches
        // assigns.
        if (this.rdbt1.Checked)
        {
            GP.DockHost.TimeForm = 1;
        }
        if (this.rdbt2.Checked)
        {
            GP.DockHost.TimeForm = 2;
        }
        if (this.rdbt3.Checked)
        {
            GP.DockHost.TimeForm = 5;
        }
        if (this.rdbt4.Checked)
        {
            GP.DockHost.TimeForm = 10;
        }
        if (this.rdbt5.Checked)
        {
            GP.DockHost.TimeForm = 30;
        }
        if (this.rdbt6.Checked)
        {
            GP.DockHost.TimeForm = 60;
        }
        if (this.rdbt7.Checked)
        {
            GP.DockHost.TimeForm = 120;
        }
        if (this.rdbt8.Checked)
        {
            GP.DockHost.TimeForm = 180;
        }
        if (this.rdbt9.Checked)
        {
            GP.DockHost.TimeForm = 240;
        }
        if (this.rdbt10.Checked)
        {
            GP.DockHost.TimeForm = 300;
        }
        // For example, with rdbt6 checked, TimeForm becomes 60 and SetFixTime receives 60000.
        TimerControl.SetFixTime(1000 * GP.DockHost.TimeForm);
        // Raises the form's own Click event before closing.
        base.OnClick(e);
        this.Close();
    }

    private void btn_cancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
}
