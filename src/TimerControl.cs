using System;
using System.Windows.Forms;

/** Shows the current time and refreshes it every FixTime milliseconds. */
public sealed class TimerControl : Label
{
	// the control on the main window, whose timer SetFixTime sets
	private static TimerControl current;
	private readonly Timer timer = new Timer();
	
	public TimerControl()
	{
		this.ShowTime();
		this.timer.Interval = 5000;
		this.timer.Tick += new EventHandler(this.timer_Tick);
		this.timer.Start();
		current = this;
	}
	
	/** the refresh interval in milliseconds */
	public static int FixTime
	{
		get { return current.timer.Interval; }
	}
	
	public static void SetFixTime(int fixTime)
	{
		current.timer.Interval = fixTime;
	}
	
	private void ShowTime()
	{
		this.Text = DateTime.Now.ToString("HH:mm:ss");
	}
	
	private void timer_Tick(object sender, EventArgs e)
	{
		this.ShowTime();
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			this.timer.Dispose();
		}
		base.Dispose(disposing);
	}
}
