/*
 * Drives Form1 through its own controls, with a fresh shown form and a fresh temporary folder for
 * every test, and checks its labels, enabled states and the files on disk. Each test file holds
 * its own original name as content, so reading a file under its new name shows which original it
 * came from. Modal dialogs are answered by a timer that presses their accept button, and tests
 * assert how many there were. The exit test runs the built program as a separate mono process
 * instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FilesRename;
using Xunit;

public class Form1Tests : IDisposable
{
	/// <summary>
	/// A random folder under the temp path, so tests never see each other's files; Dispose deletes
	/// it with everything inside.
	/// </summary>
	private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	private readonly Form1 form = new Form1();

	public Form1Tests()
	{
		Directory.CreateDirectory(folder);
		// The form must be shown, because the first test asserts Visible and dialogs need an open
		// owner window.
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
		Directory.Delete(folder, true);
	}

	// Presses OK in each modal dialog that the action opens; returns how many there were.
	private int AnswerDialogs(Action action)
	{
		// The action blocks while its modal dialog runs, but that dialog's message loop still
		// dispatches this Timer's ticks on the same thread, which is how the dialog gets answered.
		// If the action opens no dialog, it returns and the count is 0.
		int answered = 0;
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate {
			// The most recently opened form is the dialog on top; a tick with no dialog open sees
			// the test form itself and does nothing.
			Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
			if (dialog != form && dialog.Visible) {
				answered++;
				dialog.AcceptButton.PerformClick();
			}
		};
		timer.Start();
		try {
			action();
		} finally {
			// Disposed even if the action throws, so no stray ticks press buttons in later tests.
			timer.Dispose();
		}
		return answered;
	}

	private void ChooseFolder(string path)
	{
		// Set before Button3 opens the dialog, so pressing OK hands this path back to the form.
		form.FolderBrowserDialog1.SelectedPath = path;
		Assert.Equal(1, AnswerDialogs(form.Button3.PerformClick));
	}

	private void MakeFiles(params string[] names)
	{
		foreach (string name in names)
			File.WriteAllText(Path.Combine(folder, name), name);
	}

	private string Content(string name)
	{
		return File.ReadAllText(Path.Combine(folder, name));
	}

	private void PressEnterInSuffixBox()
	{
		// OnKeyDown is protected on Control, so reflection raises KeyDown on the combo box as if
		// Enter were typed there.
		MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
		onKeyDown.Invoke(form.ComboBox1, new object[] { new KeyEventArgs(Keys.Enter) });
	}

	[Fact]
	public void StartOpensWindowWithAllFilesSelected()
	{
		Assert.True(form.Visible);
		Assert.Equal("批量改名HB1.0", form.Text);
		Assert.Equal("所有文件", form.ComboBox1.Text);
	}

	[Fact]
	public void ChooseFolderCountsPlainFiles()
	{
		// The hidden dot-file is left out of the count and the read-only file is kept: a, b, c and
		// readonly give 4.
		MakeFiles("a.jpg", "b.txt", "c.jpeg", "readonly.jpg", ".hidden.jpg");
		new FileInfo(Path.Combine(folder, "readonly.jpg")).IsReadOnly = true;
		ChooseFolder(folder);
		Assert.Equal(folder, form.TextBox2.Text);
		Assert.Equal("一共：4文件", form.Label4.Text);
		Assert.True(form.Button1.Enabled);

		// An empty folder counts 0 and leaves the rename button disabled.
		ChooseFolder(Directory.CreateDirectory(Path.Combine(folder, "empty")).FullName);
		Assert.Equal("一共：0文件", form.Label4.Text);
		Assert.False(form.Button1.Enabled);
	}

	[Fact]
	public void RecountFollowsSuffix()
	{
		MakeFiles("a.jpg", "b.jpeg", "c.gif", "d.txt", "e.txt");
		form.Button4.PerformClick();
		// Recounting before any folder is chosen leaves the number blank.
		Assert.Equal("一共：文件", form.Label4.Text);

		ChooseFolder(folder);
		Assert.Equal("一共：5文件", form.Label4.Text);
		// Index 1 matches two of the five files and index 3 matches one; typing txt and pressing
		// Enter matches d.txt and e.txt.
		form.ComboBox1.SelectedIndex = 1;
		form.Button4.PerformClick();
		Assert.Equal("一共：2文件", form.Label4.Text);
		form.ComboBox1.SelectedIndex = 3;
		form.Button4.PerformClick();
		Assert.Equal("一共：1文件", form.Label4.Text);
		form.ComboBox1.Text = "txt";
		PressEnterInSuffixBox();
		Assert.Equal("一共：2文件", form.Label4.Text);
	}

	[Fact]
	public void NamingModeSwitchesPrefixBox()
	{
		form.RadioButton2.PerformClick();
		Assert.True(form.TextBox3.Enabled);
		Assert.True(form.Button5.Enabled);
		form.TextBox3.Text = "p";
		// Switching back to plain numbering clears the prefix as well as disabling it.
		form.RadioButton1.PerformClick();
		Assert.Equal("", form.TextBox3.Text);
		Assert.False(form.TextBox3.Enabled);
		Assert.False(form.Button5.Enabled);
	}

	[Fact]
	public void DateFillsPrefixWithCurrentTime()
	{
		form.RadioButton2.PerformClick();
		// Times taken on both sides of the click, so the test still passes if the minute turns
		// over in between.
		string before = DateTime.Now.ToString("yyyyMMdd_HH_mm");
		form.Button5.PerformClick();
		string after = DateTime.Now.ToString("yyyyMMdd_HH_mm");
		Assert.Contains(form.TextBox3.Text, new[] { before, after });
	}

	[Fact]
	public void RenameWithoutStartNumberWarnsAndRenamesNothing()
	{
		MakeFiles("a.jpg");
		ChooseFolder(folder);
		form.TextBox1.Text = "";
		// An empty or non-numeric start number gives one warning box, renames nothing and leaves
		// the button and progress bar as they were.
		Assert.Equal(1, AnswerDialogs(form.Button1.PerformClick));
		Assert.Equal("a.jpg", Content("a.jpg"));
		Assert.True(form.Button1.Enabled);

		form.TextBox1.Text = "abc";
		Assert.Equal(1, AnswerDialogs(form.Button1.PerformClick));
		Assert.Equal("a.jpg", Content("a.jpg"));
		Assert.True(form.Button1.Enabled);
		Assert.Equal(0, form.ProgressBar1.Value);
	}

	[Fact]
	public void RenameNumbersFilesFromStart()
	{
		MakeFiles("a.jpg", "b.png", "c.txt");
		new FileInfo(Path.Combine(folder, "b.png")).IsReadOnly = true;
		// Listed before renaming, in the same order the form numbers them, so listed[i] is the
		// file that gets number 8 + i.
		FileInfo[] listed = new DirectoryInfo(folder).GetFiles("*.*");
		ChooseFolder(folder);
		// OK with no folder chosen, which Mono's dialog allows, is taken as a cancel: the count stands.
		ChooseFolder("");
		Assert.Equal("一共：3文件", form.Label4.Text);
		form.TextBox1.Text = "8";
		Assert.Equal(1, AnswerDialogs(form.Button1.PerformClick));
		// With start 8 and three files, the numbers are padded to two digits: 08, 09, 10, each
		// keeping its file's extension; the read-only file is renamed too.
		Assert.Equal(listed[0].Name, Content("08" + listed[0].Extension));
		Assert.Equal(listed[1].Name, Content("09" + listed[1].Extension));
		Assert.Equal(listed[2].Name, Content("10" + listed[2].Extension));
		Assert.Equal(3, Directory.GetFiles(folder).Length);
		// After a full run the rename button is disabled and the progress bar is reset to 0.
		Assert.False(form.Button1.Enabled);
		Assert.Equal(0, form.ProgressBar1.Value);
	}

	[Fact]
	public void RenameWithPrefixPassesOverExistingName()
	{
		MakeFiles("a.jpg", "b.jpg", "p08.jpg");
		FileInfo[] listed = new DirectoryInfo(folder).GetFiles("*.*");
		ChooseFolder(folder);
		form.RadioButton2.PerformClick();
		form.TextBox3.Text = "p";
		form.TextBox1.Text = "8";
		Assert.Equal(1, AnswerDialogs(form.Button1.PerformClick));
		// p08.jpg is still there when the first listed file comes up, so that file keeps its name.
		Assert.Equal(listed[0].Name, Content(listed[0].Name));
		// Number 08 is used up even though its file kept its name, so the next files get 09 and
		// 10.
		Assert.Equal(listed[1].Name, Content("p09.jpg"));
		Assert.Equal(listed[2].Name, Content("p10.jpg"));
	}

	[Fact]
	public void RenameReportsEachFailedFileAndGoesOn()
	{
		MakeFiles("a.jpg", "b.jpg");
		ChooseFolder(folder);
		form.RadioButton2.PerformClick();
		// The prefix points into a folder that does not exist, so every rename fails: one box per
		// failed file plus one closing box gives 3.
		form.TextBox3.Text = "missing/";
		Assert.Equal(3, AnswerDialogs(form.Button1.PerformClick));
		Assert.Equal("a.jpg", Content("a.jpg"));
		Assert.Equal("b.jpg", Content("b.jpg"));
	}

	[Fact]
	public void ExitEndsTheProgram()
	{
		// This test's own window has the same title: take it off the display so that xdotool finds the program's.
		form.Hide();
		// Lets the hide take effect before the search for the window starts.
		Application.DoEvents();
		// Exiting ends the whole process, so the program is started as its own mono process
		// instead of inside the test runner.
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FilesRename.exe") + "\"");
		start.UseShellExecute = false;
		using (Process program = Process.Start(start)) {
			// 退出 holds the focus at start, so a key press on the window presses it.
			using (Process xdotool = Process.Start("xdotool", "search --sync --onlyvisible --name \"HB1\\.0$\" windowfocus --sync key space")) {
				xdotool.WaitForExit(30000);
			}
			// The program must close within 30 seconds with exit code 0.
			Assert.True(program.WaitForExit(30000));
			Assert.Equal(0, program.ExitCode);
		}
	}
}
