/*
 * Drives the main window as a user would: each test builds and shows a fresh MainForm, opens the
 * timer dialog through the first menu item, and checks the stored seconds, the clock's interval
 * and the shown time.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share GP.DockHost and the open forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests : IDisposable
{
	private readonly MainForm form = new MainForm();

	public MainFormTests()
	{
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
	}

	// Opens the timer dialog from the main window's menu, as a user does, and lets act work in it.
	private void UseTimerDialog(Action<TimerDialog> act)
	{
		// idle is declared first so the handler can unsubscribe itself; ShowDialog's modal loop
		// still raises Application.Idle, so the handler waits there until the dialog is visible,
		// then runs act once.
		EventHandler idle = null;
		idle = delegate
		{
			TimerDialog dialog = Application.OpenForms.OfType<TimerDialog>().FirstOrDefault(f => f.Visible);
			if (dialog == null) return;
			Application.Idle -= idle;
			act(dialog);
		};
		Application.Idle += idle;
		// PerformClick returns only after the dialog closes, so act must close it or the test
		// hangs.
		form.MainMenuStrip.Items[0].PerformClick();
	}

	private static RadioButton Radio(Form dialog, string name)
	{
		return (RadioButton)dialog.Controls[name];
	}

	[Fact]
	public void StartRegistersMainWindowWithClockAndMenu()
	{
		Assert.Same(form, GP.DockHost);
		Assert.Equal(5, form.TimeForm);
		Assert.Equal(5000, TimerControl.FixTime);
		Assert.Matches(@"^\d\d:\d\d:\d\d$", form.Controls.OfType<TimerControl>().Single().Text);
		Assert.Equal(2, form.MainMenuStrip.Items.Count);
	}

	[Fact]
	public void OkStoresChosenSecondsAndSetsTimer()
	{
		bool preselected = false;
		UseTimerDialog(dialog =>
		{
			preselected = Radio(dialog, "rdbt3").Checked;
			Radio(dialog, "rdbt1").Checked = true;
			((Button)dialog.Controls["btn_ok"]).PerformClick();
		});
		Assert.True(preselected);
		Assert.Equal(1, form.TimeForm);
		// The test expects rdbt1 with OK to store 1 second and set the clock to 1 × 1000 = 1000
		// ms.
		Assert.Equal(1000, TimerControl.FixTime);

		UseTimerDialog(dialog =>
		{
			preselected = Radio(dialog, "rdbt1").Checked;
			dialog.Close();
		});
		Assert.True(preselected);
	}

	[Fact]
	public void CancelLeavesSettingAndOddValuePreselectsFiveSeconds()
	{
		form.TimeForm = 7;
		bool preselected = false;
		UseTimerDialog(dialog =>
		{
			preselected = Radio(dialog, "rdbt3").Checked;
			Radio(dialog, "rdbt10").Checked = true;
			((Button)dialog.Controls["btn_cancel"]).PerformClick();
		});
		Assert.True(preselected);
		Assert.Equal(7, form.TimeForm);
		// Still 5000 because this test's new MainForm made a fresh TimerControl current, and
		// Cancel left it alone.
		Assert.Equal(5000, TimerControl.FixTime);
	}

	[Fact]
	public void ClockRefreshesEveryFixTime()
	{
		TimerControl clock = form.Controls.OfType<TimerControl>().Single();
		string shown = clock.Text;
		TimerControl.SetFixTime(1000);
		Stopwatch watch = Stopwatch.StartNew();
		// Pumps messages so the timer can tick; at 1000 ms a tick lands well within 2.5 s and
		// shows a new HH:mm:ss.
		while (clock.Text == shown && watch.ElapsedMilliseconds < 2500)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
		Assert.NotEqual(shown, clock.Text);
	}
}
