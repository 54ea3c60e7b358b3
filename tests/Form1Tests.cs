/*
 * These xUnit tests drive the real Form1 window. Each test opens the form, uses reflection to set
 * its private folder fields as if it had started inside an edition's folder, fills its text boxes
 * and clicks its buttons. A WinForms timer answers each message box the click opens and records
 * the box's text, so the assertions can compare it with resource strings. Each test instance
 * writes its files under its own random temp folder and deletes that folder on Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;
using TB_L_backup.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TB_L_backup.Tests {
	public class Form1Tests : IDisposable {
		/// <summary>
		/// xUnit makes a new instance for each test, so every test starts with an empty folder, and
		/// Dispose removes it recursively.
		/// </summary>
		readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		public void Dispose() {
			Directory.Delete(root, true);
		}

		static Form1 Open() {
			// Show raises Load, so the form's texts and starting state are set before a test
			// touches any control.
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		static Control C(Form f, string name) {
			// The search includes nested controls; an unknown name throws
			// IndexOutOfRangeException, which fails the test at once.
			return f.Controls.Find(name, true)[0];
		}

		static void Set(Form1 form, string field, object value) {
			typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
		}

		// Makes root/<edition folder>/cData and sets the form up as Form1_Load does when it starts in that folder.
		string Place(Form1 form, int edition) {
			// Row 0 of the form's table holds an edition's display text and row 1 its folder part,
			// both indexed by edition number.
			string[,] arr = (string[,])typeof(Form1).GetField("Arr_cDataPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			// Trimming the backslashes keeps Path.Combine from treating the folder part as a
			// rooted path, so it stays under root.
			string dir = Path.Combine(root, arr[1, edition].Trim('\\'));
			string tbDir = dir.Replace('/', '\\');
			Set(form, "TB_dir", tbDir);
			Set(form, "cDataPath", tbDir + "\\cData");
			Set(form, "Edition", arr[1, edition]);
			// Both tabs' edition labels get the display text that Load would show for an edition
			// it found.
			C(form, "label17").Text = C(form, "label27").Text = arr[0, edition];
			return Directory.CreateDirectory(Path.Combine(dir, "cData")).FullName;
		}

		static void Write(string dir, params string[] names) {
			foreach (string name in names) {
				// Each file's content is its own name, so later reads show which copy survived.
				File.WriteAllText(Path.Combine(dir, name), name);
			}
		}

		// Clicks the button on its tab and answers each message box it opens (OK once the answers run out); returns their texts.
		static List<string> Click(Form1 form, string button, params DialogResult[] answers) {
			List<string> texts = new List<string>();
			// A WinForms timer ticks on the UI thread, and that thread keeps pumping inside the
			// modal box's loop, so the handler can close the box.
			using (Timer timer = new Timer { Interval = 50 }) {
				timer.Tick += delegate {
					foreach (Form box in Application.OpenForms) {
						// DialogResult None marks a box that has not been answered yet; setting it
						// closes the box, and the return answers only one box per tick.
						if (!(box is Form1) && box.DialogResult == DialogResult.None) {
							texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
							// With answers {Cancel}, the first box gets Cancel because Count 1 ≤
							// 1, and any later box gets OK.
							box.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
							return;
						}
					}
				};
				timer.Start();
				// PerformClick does nothing when the button cannot be selected, and a button on a
				// hidden tab page is not visible, so the button's tab is selected first.
				Button btn = (Button)C(form, button);
				((TabControl)C(form, "tabControl1")).SelectedTab = (TabPage)btn.Parent;
				try {
					btn.PerformClick();
				} catch (Win32Exception) {
					// Under Mono, Process.Start cannot open the destination folder once a backup is done.
				}
			}
			return texts;
		}

		string Backup(Form1 form) {
			// Every call uses the same dest folder, so repeated backups number upward there.
			string dest = Directory.CreateDirectory(Path.Combine(root, "dest")).FullName;
			C(form, "textBox1").Text = dest;
			string text = Assert.Single(Click(form, "ok_button1"));
			// Of tb_bkup1 and tb_bkup2, the name sort puts the second last.
			string tbd = Directory.GetFiles(dest).OrderBy(f => f).Last();
			Assert.Contains(Resources.String17, text);
			Assert.Contains(Path.GetFileName(tbd), text);
			return tbd;
		}

		static string Kept(string cData, string name) {
			// A kept file is named with 14 digits followed by its name, e.g. 12345678901234A.JPG;
			// Single demands exactly one match.
			return File.ReadAllText(Directory.GetFiles(cData).Single(f => Regex.IsMatch(Path.GetFileName(f), @"^\d{14}" + Regex.Escape(name) + "$")));
		}

		[Fact]
		public void Load_PutsTheCultureTextsAndNoEditionOnTheControls() {
			using (Form1 form = Open()) {
				Assert.Equal(Resources.String1, form.Text);
				foreach (string pair in ("tabPage1=String2 label11=String3 label12=String4 label13=String5 label14=String6 label24=String6 " +
						"label15=String34 label25=String34 label16=String36 label26=String36 label17=String41 label27=String41 " +
						"sansyou_button1=String7 sansyou_button2=String7 sansyou_reset_button1=String8 sansyou_reset_button2=String8 " +
						"ok_button1=String35 ok_button2=String35 cancel_button1=String9 cancel_button2=String9 " +
						"tabPage2=String10 label21=String11 label22=String12 label23=String13").Split(' ')) {
					string[] p = pair.Split('=');
					// Keys are looked up through the ResourceManager, so the check follows the
					// current culture.
					Assert.Equal(Resources.ResourceManager.GetString(p[1]), C(form, p[0]).Text);
				}
			}
		}

		[Fact]
		public void Backup_WritesNumberedArchivesOfTheDataFilesAndTheEncoding() {
			using (Form1 form = Open()) {
				string cData = Place(form, 0);
				// note.txt must stay out of the archive, which holds only the JPG, PMD and WAV
				// files and the encoding entry.
				Write(cData, "A.JPG", "B.PMD", "C.WAV", "note.txt");
				Assert.Equal("tb_bkup1.TBD", Path.GetFileName(Backup(form)));
				string tbd = Backup(form);
				Assert.Equal("tb_bkup2.TBD", Path.GetFileName(tbd));
				Assert.False(File.Exists(Path.Combine(cData, "tbd_encode.ini")));
				using (ZipFile zip = ZipFile.Read(tbd)) {
					Assert.Equal(new[] { "cData/A.JPG", "cData/B.PMD", "cData/C.WAV", "cData/tbd_encode.ini" }, zip.EntryFileNames.OrderBy(n => n));
					using (StreamReader ini = new StreamReader(zip["cData/tbd_encode.ini"].OpenReader(), Encoding.UTF8)) {
						// The entry holds the system code page's web name, a bar, and the data
						// path with backslashes.
						Assert.Equal(Encoding.Default.WebName + "|" + cData.Replace('/', '\\'), ini.ReadToEnd());
					}
				}
			}
		}

		[Fact]
		public void Backup_RefusesWithoutEditionDataFolderDestinationOrData() {
			using (Form1 form = Open()) {
				string dest = Directory.CreateDirectory(Path.Combine(root, "dest")).FullName;
				C(form, "textBox1").Text = dest;
				// Each step clears the previous refusal and meets the next, showing one box each
				// time, and nothing is written to dest.
				Assert.Equal(new[] { Resources.String38 }, Click(form, "ok_button1"));
				string cData = Place(form, 0);
				Directory.Delete(cData);
				Assert.Equal(new[] { Resources.String14 }, Click(form, "ok_button1"));
				Directory.CreateDirectory(cData);
				Write(cData, "note.txt");
				Assert.Equal(new[] { Resources.String16 }, Click(form, "ok_button1"));
				C(form, "textBox1").Text = "";
				Assert.Equal(new[] { Resources.String15 }, Click(form, "ok_button1"));
				Assert.Empty(Directory.GetFiles(dest));
			}
		}

		[Fact]
		public void Restore_KeepsTheOldFilesUnderTimestampedNamesAndExtractsTheArchive() {
			using (Form1 form = Open()) {
				string cData = Place(form, 0);
				Write(cData, "A.JPG", "B.PMD", "C.WAV");
				C(form, "textBox2").Text = Backup(form);
				File.WriteAllText(Path.Combine(cData, "A.JPG"), "old");
				File.WriteAllText(Path.Combine(cData, "CG_1.JPG"), "cg");
				Assert.Equal(new[] { Resources.String23 }, Click(form, "ok_button2"));
				Assert.Equal("A.JPG", File.ReadAllText(Path.Combine(cData, "A.JPG")));
				Assert.Equal("old", Kept(cData, "A.JPG"));
				Assert.Equal("B.PMD", Kept(cData, "B.PMD"));
				// CG_1.JPG is kept under digits plus _1.JPG, without its CG prefix.
				Assert.Equal("cg", Kept(cData, "_1.JPG"));
				// The seven files are A, B and C as restored plus the kept old A, B, C and CG_1.
				Assert.Equal(7, Directory.GetFiles(cData).Length);
			}
		}

		[Fact]
		public void Restore_RefusesANonTbdAndAsksBeforeAnotherEditionsArchive() {
			using (Form1 form = Open()) {
				Write(Place(form, 1), "A.JPG");
				C(form, "textBox2").Text = Backup(form);
				string cData = Place(form, 0);
				Write(cData, "A.JPG");
				// The archive comes from edition 1 and the restore goes into edition 0, so the
				// form asks first; Cancel leaves cData untouched.
				Assert.Equal(new[] { Resources.String37 }, Click(form, "ok_button2", DialogResult.Cancel));
				Assert.Equal(new[] { Path.Combine(cData, "A.JPG") }, Directory.GetFiles(cData));
				C(form, "textBox2").Text = Path.Combine(root, "backup.zip");
				// A .zip path is refused, and the box is cleared.
				Assert.Equal(new[] { Resources.String19 }, Click(form, "ok_button2"));
				Assert.Equal("", C(form, "textBox2").Text);
			}
		}

		[Fact]
		public void Restore_AsksBeforeGoingOver100Pages() {
			using (Form1 form = Open()) {
				string cData = Place(form, 0);
				Write(cData, "B.PMD");
				C(form, "textBox2").Text = Backup(form);
				Write(cData, Enumerable.Range(1, 99).Select(i => "P" + i + ".PMD").ToArray());
				// B.PMD and P1 to P99 make 100 files; Cancel on the warning leaves them as they
				// are.
				Assert.Equal(new[] { Resources.String20 }, Click(form, "ok_button2", DialogResult.Cancel));
				Assert.Equal(100, Directory.GetFiles(cData).Length);
				// After OK to all three boxes, the old B.PMD is kept and the archive's copy is
				// added, giving 101 files.
				Assert.Equal(new[] { Resources.String20, Resources.String22, Resources.String23 }, Click(form, "ok_button2"));
				Assert.Equal("B.PMD", Kept(cData, "B.PMD"));
				Assert.Equal(101, Directory.GetFiles(cData).Length);
			}
		}

		[Fact]
		public void Reset_ClearsItsOwnBoxAndExit_ClosesTheForm() {
			// No using block here, because the exit button disposes the form, as the last
			// assertion checks.
			Form1 form = Open();
			C(form, "textBox1").Text = "a";
			C(form, "textBox2").Text = "b";
			Click(form, "sansyou_reset_button1");
			// Each reset button clears only its own tab's box.
			Assert.Equal(new[] { "", "b" }, new[] { C(form, "textBox1").Text, C(form, "textBox2").Text });
			C(form, "textBox1").Text = "a";
			Click(form, "sansyou_reset_button2");
			Assert.Equal(new[] { "a", "" }, new[] { C(form, "textBox1").Text, C(form, "textBox2").Text });
			Click(form, "cancel_button2");
			Assert.True(form.IsDisposed);
		}
	}
}
