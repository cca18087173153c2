using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class UpdaterTests : IDisposable
{
	// The update server: a folder read through a file:// address.
	private readonly string serverDir = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));
	private readonly string appDir = Application.StartupPath;
	// a file that carries a file version, 1.0.0.0
	private readonly string versioned = Path.Combine(Application.StartupPath, "App.exe");
	private int messages;

	public UpdaterTests()
	{
		Directory.CreateDirectory(serverDir);
		Application.Idle += CloseMessages;
	}

	public void Dispose()
	{
		Application.Idle -= CloseMessages;
		Directory.Delete(serverDir, true);
		foreach (string file in Directory.GetFiles(appDir, "t_*")) File.Delete(file);
	}

	// MessageBox.Show waits for a click: close each message as it shows.
	private void CloseMessages(object sender, EventArgs e)
	{
		foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
		{
			messages++;
			box.Close();
		}
	}

	private string Serve(string manifest, params string[] files)
	{
		File.WriteAllText(Path.Combine(serverDir, "file_id.diz"), manifest);
		foreach (string file in files) File.WriteAllText(Path.Combine(serverDir, file), "new " + file);
		// AbsoluteUri of a folder has no trailing slash, so one is added.
		return new Uri(serverDir).AbsoluteUri + "/";
	}

	private string Local(string name)
	{
		return Path.Combine(appDir, name);
	}

	[Fact]
	public void CheckChangesNothingThenApplyBringsEveryLine()
	{
		// The manifest mixes a tab comment, a bare name and both LF and CRLF endings; the test
		// expects all three files copied.
		string server = Serve("t_a.txt never\tcomment\r\nt_b.txt never\nt_c.txt\n", "t_a.txt", "t_b.txt", "t_c.txt");
		File.WriteAllText(Local("uldwalker_t.tmp"), "left by an old update");

		Assert.True(Updater.UpdateFromManifest(server, false));
		Assert.False(File.Exists(Local("t_a.txt")));
		// The leftover uldwalker_t.tmp survives a check but is gone once an update is applied.
		Assert.True(File.Exists(Local("uldwalker_t.tmp")));

		Assert.True(Updater.UpdateFromManifest(server, true));
		Assert.Equal("new t_a.txt", File.ReadAllText(Local("t_a.txt")));
		Assert.Equal("new t_b.txt", File.ReadAllText(Local("t_b.txt")));
		Assert.Equal("new t_c.txt", File.ReadAllText(Local("t_c.txt")));
		Assert.False(File.Exists(Local("uldwalker_t.tmp")));
		// Once applied, a check finds nothing left to update.
		Assert.False(Updater.UpdateFromManifest(server, false));
		Assert.Equal(0, messages);
	}

	[Fact]
	public void IgnoreMovesFileAsideAndNeverKeepsIt()
	{
		string server = Serve("t_ign.txt ignore\nt_nev.txt never", "t_ign.txt", "t_nev.txt");
		File.WriteAllText(Local("t_ign.txt"), "mine");
		File.WriteAllText(Local("t_nev.txt"), "mine");

		// ignore moves the local file to a name matching t_ign.txt*.old and brings none back;
		// never keeps the existing local copy.
		Assert.True(Updater.UpdateFromManifest(server, true));
		Assert.False(File.Exists(Local("t_ign.txt")));
		Assert.Equal("mine", File.ReadAllText(Directory.GetFiles(appDir, "t_ign.txt*.old").Single()));
		Assert.Equal("mine", File.ReadAllText(Local("t_nev.txt")));
	}

	[Fact]
	public void VersionsDecideWhichFilesAreReplaced()
	{
		string[] names = { "t_same.dll", "t_diff.dll", "t_newer.dll", "t_older.dll" };
		string server = Serve("t_same.dll =1.0.0.0\nt_diff.dll =0.9\nt_newer.dll 2.0\nt_older.dll 0.5", names);
		foreach (string name in names) File.Copy(versioned, Local(name));

		Assert.True(Updater.UpdateFromManifest(server, true));
		Assert.Equal(File.ReadAllBytes(versioned), File.ReadAllBytes(Local("t_same.dll")));
		Assert.Equal("new t_diff.dll", File.ReadAllText(Local("t_diff.dll")));
		Assert.Equal("new t_newer.dll", File.ReadAllText(Local("t_newer.dll")));
		Assert.Equal(File.ReadAllBytes(versioned), File.ReadAllBytes(Local("t_older.dll")));
		Assert.Single(Directory.GetFiles(appDir, "t_newer.dll*.old"));
	}

	[Fact]
	public void NameOutsideProgramFolderIsRefused()
	{
		// The name climbs above the program folder; the update fails with one message and writes
		// nothing to the parent.
		string server = Serve("sub/../../t_escape.txt never", "t_escape.txt");

		Assert.False(Updater.UpdateFromManifest(server, true));
		Assert.Equal(1, messages);
		Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(appDir), "t_escape.txt")));
	}

	[Fact]
	public void ErrorRollsBackReplacedFile()
	{
		// t_missing.txt is named but not served, so the run fails; the test expects two messages,
		// t_lib.dll's original bytes restored and no .old left.
		string server = Serve("t_lib.dll 2.0\nt_missing.txt never", "t_lib.dll");
		File.Copy(versioned, Local("t_lib.dll"));

		Assert.False(Updater.UpdateFromManifest(server, true));
		Assert.Equal(2, messages);
		Assert.Equal(File.ReadAllBytes(versioned), File.ReadAllBytes(Local("t_lib.dll")));
		Assert.Empty(Directory.GetFiles(appDir, "t_lib.dll*.old"));
	}
}
