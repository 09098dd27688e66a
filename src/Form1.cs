/*
 * Renames files in one chosen folder to sequential numbers, with an optional text prefix. The
 * three fields are shared state: Button3 (or Button4, or Enter in ComboBox1) picks or recounts the
 * folder and fills them through GetFilesPostfixInComboBox and ListDirectoriesAndFiles. Button1
 * only becomes enabled once the count is above zero. ProgressRenameFiles then lists the folder
 * again with the same pattern and renames each visible file.
 */
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace FilesRename
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Wildcard pattern passed to GetFileSystemInfos; it is rebuilt from ComboBox1 before every
		/// listing.
		/// </summary>
		private string searchString;
		/// <summary>
		/// Count of non-hidden, non-system files matching searchString; reset to 0 before each
		/// count and used as the progress bar maximum.
		/// </summary>
		private long fileCount;
		/// <summary>
		/// Folder last chosen in the dialog; while it is empty, Button4 does nothing.
		/// </summary>
		private string filedirString;

		private void Button3_Click(object sender, System.EventArgs e)
		{
			DirectoryInfo rootsDir = default(DirectoryInfo);
			FileSystemInfo[] fsInfos = null;
			// Cancelling, or an empty path, keeps the previous folder and count unchanged.
			if (FolderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK && FolderBrowserDialog1.SelectedPath != "") {
				fileCount = 0;
				TextBox2.Text = FolderBrowserDialog1.SelectedPath;
				rootsDir = new DirectoryInfo(FolderBrowserDialog1.SelectedPath);
				filedirString = FolderBrowserDialog1.SelectedPath;
				if (ComboBox1.Text != null)
					GetFilesPostfixInComboBox();
				// Only the folder's top level is listed; subfolders are neither entered nor
				// counted.
				fsInfos = rootsDir.GetFileSystemInfos(searchString);
				ListDirectoriesAndFiles(fsInfos, searchString);
				if (fileCount > 0) {
					Button1.Enabled = true;
				} else {
					Button1.Enabled = false;
				}
				Label4.Text = "一共：" + fileCount.ToString() + "文件";
			}
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			ProjectData.EndApp();
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			if ((TextBox1.Text == "")) {
				Interaction.MsgBox("请输入起始编号！", MsgBoxStyle.OkOnly);
			} else {
				ProgressRenameFiles();
			}
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			ComboBox1.SelectedIndex = 0;
		}
		public void ListDirectoriesAndFiles(FileSystemInfo[] FSInfo, string SearchString)
		{
			if (FSInfo == null) {
				throw new ArgumentNullException("FSInfo");
			}
			if (SearchString == null || SearchString.Length == 0) {
				throw new ArgumentNullException("SearchString");
			}
			for (int Idx = 0; Idx < FSInfo.Length; ++Idx) {
				FileSystemInfo fsInfo = FSInfo[Idx];
				if (fsInfo is FileInfo) {
					// This hidden/system test matches the one in ProgressRenameFiles, so the count
					// and the set of renamed files agree.
					if ((fsInfo.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == 0) {
						++fileCount;
					}
				}
			}
		}
		public void GetFilesPostfixInComboBox()
		{
			string closeComboBoxValueString = ComboBox1.Text;
			// Example: "jpg、jpeg" gives "*.jp*", and "bmp" or any typed text such as "png" gives
			// "*.bmp" or "*.png".
			if ((closeComboBoxValueString == "所有文件")) {
				searchString = "*.*";
			} else if ((closeComboBoxValueString == "jpg、jpeg")) {
				searchString = "*.jp*";
			} else {
				searchString = "*." + ComboBox1.Text;
			}
		}
		private void RadioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (RadioButton2.Checked) {
				TextBox3.Enabled = true;
				Button5.Enabled = true;
			} else {
				TextBox3.Text = "";
				TextBox3.Enabled = false;
				Button5.Enabled = false;
			}
		}
		private void RadioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (RadioButton1.Checked) {
				TextBox3.Text = "";
				TextBox3.Enabled = false;
			} else {
				TextBox3.Enabled = true;
			}
		}
		private void Button4_Click(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(filedirString)) {
				return;
			}
			fileCount = 0;
			DirectoryInfo rootsDir = new DirectoryInfo(filedirString);
			FileSystemInfo[] fsInfos = null;
			if (ComboBox1.Text != null) {
				GetFilesPostfixInComboBox();
			}
			fsInfos = rootsDir.GetFileSystemInfos(searchString);
			ListDirectoriesAndFiles(fsInfos, searchString);
			if (fileCount > 0) {
				Button1.Enabled = true;
			} else {
				Button1.Enabled = false;
			}
			Label4.Text = "一共：" + fileCount.ToString() + "文件";
		}
		private void ComboBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter recounts at once, so a typed extension takes effect without pressing Button4.
			if ((e.KeyCode == Keys.Enter)) Button4_Click(sender, e);
		}
		public void ProgressRenameFiles()
		{
			ProgressBar1.Maximum = ((int)fileCount);
			ProgressBar1.Value = 1;
			ProgressBar1.Step = 1;
			DirectoryInfo rootsDir = new DirectoryInfo(filedirString);
			string folderPath = "";
			string newFileName = "";
			int CountNumber = 0;
			FileSystemInfo[] fsInfos = null;
			if (ComboBox1.Text != null) {
				GetFilesPostfixInComboBox();
			}
			// The folder is listed again here, so files added or removed since the count are what
			// get renamed.
			fsInfos = rootsDir.GetFileSystemInfos(searchString);
			String newFullName = "";
			try {
				// Non-numeric input shows a prompt and returns before any file is touched.
				CountNumber = Conversions.ToInteger(TextBox1.Text);
			} catch (Exception) {
				Interaction.MsgBox("请输入起始编号！", MsgBoxStyle.OkOnly);
				ProgressBar1.Value = 0;
				return;
			}
			for (int Idx = 0; Idx < fsInfos.Length; ++Idx) {
				FileSystemInfo fsInfo = fsInfos[Idx];
				if (fsInfo is FileInfo) {
					if ((fsInfo.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == 0) {
						try {
							newFullName = "";
							newFileName = "";
							FileInfo inFi = new FileInfo(fsInfo.FullName);
							if (RadioButton2.Checked) {
								// Numbers below 10 get one leading zero: prefix "a", number 3 and
								// ".jpg" give "a03.jpg", while 12 gives "a12.jpg".
								newFileName = TextBox3.Text + ((CountNumber < 10) ? ("0" + CountNumber.ToString()) : (CountNumber.ToString())) + fsInfo.Extension;
							} else {
								newFileName = ((CountNumber < 10) ? ("0" + CountNumber.ToString()) : (CountNumber.ToString())) + fsInfo.Extension;
							}
							// The file name is cut off the full path, so "C:\p\x.jpg" minus
							// "x.jpg" leaves "C:\p\".
							folderPath = fsInfo.FullName.Substring(0, fsInfo.FullName.Length - fsInfo.Name.Length);

							newFullName = folderPath + newFileName;
							FileInfo isReFi = new FileInfo(newFullName);
							// An existing target is never overwritten; that file keeps its name,
							// but the number is still used up, leaving a gap.
							if (isReFi.Exists) {
								ProgressBar1.PerformStep();
								CountNumber += 1;
							} else {
								inFi.MoveTo(newFullName);
								ProgressBar1.PerformStep();
								CountNumber += 1;
							}

						} catch (Exception ex) {
							// A failed move shows the exception and moves on to the next file
							// without advancing the number.
							Interaction.MsgBox(ex, MsgBoxStyle.OkOnly);
						}
					}
				}
			}
			Interaction.MsgBox("处理完毕！", MsgBoxStyle.OkOnly);
			Button1.Enabled = false;
			ProgressBar1.Value = 0;
		}
		private void Button5_Click(object sender, System.EventArgs e)
		{
			// Fills the prefix with the current time in the pattern yyyyMMdd_HH_mm; this button is
			// only enabled while RadioButton2 is checked.
			TextBox3.Text = Strings.Format(DateAndTime.Now, "yyyyMMdd_HH_mm");
		}
	}
}
