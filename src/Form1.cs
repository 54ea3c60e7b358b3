/*
 * Backs up the JPG, PMD and WAV files from the cData folder beside the executable into a numbered
 * .TBD zip archive, and restores such an archive into that folder. Form1_Load localizes the
 * controls and picks the edition by matching the startup path against Arr_cDataPath; both execute
 * handlers stop if no edition matched. Backup writes tbd_encode.ini (system encoding name and
 * cData path), zips it with the data, and waits for SaveProgress to set end_flg. Restore reads
 * that ini first so the archive can be reopened with the right filename encoding, then renames
 * colliding local files before extracting. end_flg and percent tie the progress handlers to the
 * waiting loops.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Windows.Forms;
using Ionic.Zip;

namespace TB_L_backup {
	public partial class Form1: System.Windows.Forms.Form {
		/// <summary>
		/// Set in Form1_Load to the startup folder plus "\cData"; backup reads from it and restore
		/// extracts into it.
		/// </summary>
		String cDataPath;
		String TB_dir;
		/// <summary>
		/// Set to true by a progress handler on completion; the loops after comp and uncomp spin
		/// until it is true and the matching bar reads 100.
		/// </summary>
		Boolean end_flg=false;
		/// <summary>
		/// True when neither culture is Japanese; it only changes the order of the backup success
		/// message.
		/// </summary>
		Boolean english_flg=false;
		/// <summary>
		/// Row-1 fragment of the matched edition; stays empty when nothing matched.
		/// </summary>
		string Edition = "";
        //  ※　　　新規エディションをリリースする場合は、以下の配列にエディション名を追加する　　　※ 
		string TBPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString() + "\\ThinkBoard";

		/// <summary>
		/// Row 0 holds the names shown in label17 and label27, row 1 the folder fragment the
		/// startup path must contain. Columns pair up by index, so a new edition needs one entry in
		/// each row at the same column.
		/// </summary>
		string[,] Arr_cDataPath = new string[2,5]{
                                                  {"ThinkBoard Institute", TB_L_backup.Properties.Resources.String39,
                                                   "ThinkBoard Office", "ThinkBoard Office for School", "ThinkBoard Office School License"},
                                                  
                                                  {"\\ThinkBoard-Institute\\","\\ThinkBoard-LSST\\","\\ThinkBoardSystem Office\\","\\ThinkBoardSystem Office for School\\","\\ThinkBoardSystem OfficeSL\\"}
                                                 };

		/// <summary>
		/// Last percentage computed by either progress handler.
		/// </summary>
		int percent;

		public Form1() {
			this.InitializeComponent();
		}
		
		void Form1_Load(object sender, System.EventArgs e) {                          
			// Switching the UI culture to en-US comes before any resource string is read, so every
			// Properties.Resources lookup below returns the English text.
			if (!Thread.CurrentThread.CurrentUICulture.Name.StartsWith("ja") && !Thread.CurrentThread.CurrentCulture.Name.StartsWith("ja")) {
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US", false);
				english_flg = true;
			}
			// The designer leaves MaximizeBox at its default of true, so the flip turns it off.
			MaximizeBox = !MaximizeBox;
			Text				= TB_L_backup.Properties.Resources.String1;
			tabPage1.Text		= TB_L_backup.Properties.Resources.String2;
			label11.Text		= TB_L_backup.Properties.Resources.String3;
        	label12.Text		= TB_L_backup.Properties.Resources.String4;
			label13.Text		= TB_L_backup.Properties.Resources.String5;
			label14.Text		= TB_L_backup.Properties.Resources.String6;
			label15.Text		= TB_L_backup.Properties.Resources.String34;
			label16.Text		= TB_L_backup.Properties.Resources.String36;
			label17.Text		= TB_L_backup.Properties.Resources.String41;
			sansyou_button1.Text				= TB_L_backup.Properties.Resources.String7;
			sansyou_reset_button1.Text			= TB_L_backup.Properties.Resources.String8;
			ok_button1.Text						= TB_L_backup.Properties.Resources.String35;
			cancel_button1.Text					= TB_L_backup.Properties.Resources.String9;

			tabPage2.Text						= TB_L_backup.Properties.Resources.String10;
			label21.Text 						= TB_L_backup.Properties.Resources.String11;
			label22.Text 						= TB_L_backup.Properties.Resources.String12;
			label23.Text						= TB_L_backup.Properties.Resources.String13;
			label24.Text 						= TB_L_backup.Properties.Resources.String6;
			label25.Text 						= TB_L_backup.Properties.Resources.String34;
			label26.Text 						= TB_L_backup.Properties.Resources.String36;
			label27.Text 						= TB_L_backup.Properties.Resources.String41;
			sansyou_button2.Text				= TB_L_backup.Properties.Resources.String7;
			sansyou_reset_button2.Text			= TB_L_backup.Properties.Resources.String8;
			ok_button2.Text						= TB_L_backup.Properties.Resources.String35;
			cancel_button2.Text					= TB_L_backup.Properties.Resources.String9;

			// Forward slashes become backslashes so the IndexOf below can match the
			// backslash-delimited fragments.
			TB_dir = Application.StartupPath.Replace('/', '\\');
			cDataPath = TB_dir + "\\cData";

			// A trailing backslash is appended so a startup path ending in the edition folder
			// still matches: "D:\x\Foo" becomes "D:\x\Foo\", which contains "\Foo\". The first
			// match wins; with none, the labels keep String41, which both execute handlers read as
			// no edition.
			for (int arr_num = 0; arr_num < Arr_cDataPath.GetLength(1); arr_num++) {
				if ((TB_dir + "\\").IndexOf(Arr_cDataPath[1, arr_num]) >= 0 && TB_dir != "" ) {
					label17.Text = Arr_cDataPath[0, arr_num] ;
					label27.Text = Arr_cDataPath[0, arr_num] ;
					Edition = Arr_cDataPath[1,arr_num] ;
					break;
				}
			}


			// Only the backup box is prefilled; the restore box starts empty until a file is
			// chosen.
			textBox1.Text = TBPath;
		}
		void sansyou_button1_Click(object sender, System.EventArgs e) {
			dirselect(textBox1);
		}
		
		void sansyou_button2_Click(object sender, System.EventArgs e) {
			fileselect(textBox2);
		}
		
		/// <summary>
		/// Both reset buttons share this handler and are told apart by control Name, so any sender
		/// other than sansyou_reset_button1 clears textBox2.
		/// </summary>
		void sansyou_reset_button_Click(object sender, System.EventArgs e) {
			Button rst_btn = (Button)sender;
			if (rst_btn.Name == "sansyou_reset_button1") {
				this.textBox1.Clear();
			} else {
				this.textBox2.Clear();
			}
		}
		
		void cancel_button_Click(object sender, EventArgs e) {
			Close();
		}
		
		/// <summary>
		/// The archive name is taken from textBox1 before validation. The checks then run in order:
		/// edition, cData exists, target folder, data present. Each failure restores the buttons
		/// and cursor through cont_init before returning.
		/// </summary>
		void ok_button1_Click(object sender, System.EventArgs e) {
			string arc_path = filename_create(textBox1.Text);
			cont_init("b", false);
			if(label17.Text == TB_L_backup.Properties.Resources.String41) {
				MessageBox.Show(TB_L_backup.Properties.Resources.String38);
				cont_init("b", true);
				return;
			}
			if (DirUnExist(cDataPath)) {
				MessageBox.Show(TB_L_backup.Properties.Resources.String14);
				cont_init("b", true);
				return;
			}
			if (textBox1.Text == "" || DirUnExist(textBox1.Text)) {
				MessageBox.Show(TB_L_backup.Properties.Resources.String15);
				cont_init("b", true);
				textBox1.Clear();
				return;
			}
			if (ArrEdit(cDataPath).Length == 0) {
				MessageBox.Show(TB_L_backup.Properties.Resources.String16);
				cont_init("b", true);
				return;
			}
			percent		= 0;
			end_flg		= false;  
            {
                //tbd_encode.ini 作成
                StreamWriter sw = new StreamWriter(cDataPath + "\\tbd_encode.ini" ,false,Encoding.GetEncoding("utf-8"));
                // Restore splits this text on '|': element 0 names the encoding for ReadOptions
                // and element 1 is compared against Edition.
                sw.Write(Encoding.Default.WebName + "|" + cDataPath);
                sw.Close();
                sw.Dispose();
            }

			// comp archives the data files and the ini together, both under a "cData" folder
			// inside the archive.
			comp(arc_path, cDataPath);

            // Exits once SaveProgress has handled Saving_Completed, which sets both end_flg and
            // the bar to 100.
            do {
            } while(!end_flg || progressBar1.Value != 100);
			cont_init("b", true);
			label14.Text		= TB_L_backup.Properties.Resources.String6;
			progressBar1.Value 	= 0;
			progressBar1.Update();
			// The ini is only needed inside the archive, so it is removed from cData afterwards
			// and the folder is then marked hidden.
			File.Delete(TB_dir + "\\cData\\tbd_encode.ini");
			DirectoryInfo di = new DirectoryInfo(cDataPath);
			di.Attributes |= FileAttributes.Hidden;  
			string str		= "";
			// English text puts the message before the path; Japanese puts the path first.
			if (english_flg) {
				str = TB_L_backup.Properties.Resources.String17 + System.Environment.NewLine + arc_path;
			} else { 
				str = arc_path + System.Environment.NewLine + TB_L_backup.Properties.Resources.String17;
			}

            DialogResult dRet = MessageBox.Show(str, TB_L_backup.Properties.Resources.String18, MessageBoxButtons.OK);
            if (dRet == DialogResult.OK)
            {
                // Passing a folder path to Process.Start opens that folder through the shell.
                System.Diagnostics.Process.Start(textBox1.Text);
            }
		}
		
		void ok_button2_Click(object sender, System.EventArgs e) {
			cont_init("r", false);
			Boolean page_over_flg		= false;
			int page_count			= 0;
			end_flg			= false;
			

			if(label27.Text == TB_L_backup.Properties.Resources.String41) {
				MessageBox.Show(TB_L_backup.Properties.Resources.String38);
				cont_init("r", true);
				return;
			}
			// The extension is compared upper-cased, so ".tbd" passes too.
			if (Path.GetExtension(textBox2.Text).ToUpper() != ".TBD") {
				MessageBox.Show(TB_L_backup.Properties.Resources.String19);
				cont_init("r", true);
				textBox2.Clear();
				return;
			}
			// Only the ini is extracted at first, into TB_dir\cData, overwriting any existing
			// copy; null means the archive has no such entry.
			string filelist = uncomp_encfile(textBox2.Text, TB_dir);
			if (filelist == null) {
				MessageBox.Show(TB_L_backup.Properties.Resources.String19);
				cont_init("r", true);
				textBox2.Clear();
				return;
			}
			string[] comp_file = filelist.Split('|');
			// Removing the ini here lets the full extraction below write it again without hitting
			// DoNotOverwrite.
			File.Delete(TB_dir + "\\cData\\tbd_encode.ini");
			Boolean cont_flg = true;
			string[] fs							= Directory.GetFiles(cDataPath, "*.*");
			// Both slots start as the same listing: slot 0 is used as the source path and slot 1
			// to build the target name.
			string[][] filename					= new string[2][]{fs, fs};
			DateTime dt 						= DateTime.Now;
			string date_time					= dt.ToString("yyyyMMddHHmmss");
			
			// The XOR warns only when exactly one of the current cData path and the archived path
			// contains Edition. When Edition is empty, IndexOf("") is 0 for both, so no warning
			// appears.
			if (cDataPath.IndexOf(Edition) < 0 ^ comp_file[1].IndexOf(Edition) < 0) {
				DialogResult result= MessageBox.Show(TB_L_backup.Properties.Resources.String37, TB_L_backup.Properties.Resources.String21, 
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
				if (result == DialogResult.Cancel) {
					cont_flg = false;
					cont_init("r", true);
				}
			}
			// Counts PMD files already in cData plus PMD entries in the archive; e.g. 60 local and
			// 50 archived gives 110, which triggers the warning.
			page_count = zipcount(textBox2.Text, filename[0], enc_option(comp_file[0]));
			if (page_count > 100) {
				if (cont_flg) { 
					DialogResult result 	= MessageBox.Show(TB_L_backup.Properties.Resources.String20, TB_L_backup.Properties.Resources.String21, 
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
					if (result == DialogResult.OK) {
						page_over_flg						= true;
					} else if	(result == DialogResult.Cancel) {
						cont_flg = false;
						cont_init("r", true);
					}
				}
			}
			if (textBox2.Text != "") { 
				if (cont_flg) {
					string[] arc_file 					= zip_arc(textBox2.Text, enc_option(comp_file[0]));	//アーカイブファイル名取得
					// Every occurrence of these words in a local file name is replaced by the
					// timestamp, so "MouseCG.JPG" becomes "<stamp><stamp>.JPG".
					string[] ProhibitedWord_ls			= new string[3]{"CG", "Sound", "Mouse"};
					for (int ls_num = 0; ls_num < filename[0].Length; ls_num++) {
						string check_file = Path.GetFileName(filename[1][ls_num]);
						for (int ls_num2 = 0; ls_num2 < ProhibitedWord_ls.Length; ls_num2++) {
							while (check_file.IndexOf(ProhibitedWord_ls[ls_num2]) >= 0) {
								check_file = check_file.Replace(ProhibitedWord_ls[ls_num2], date_time);
							}
						}
						File.Move(filename[0][ls_num], filename[1][ls_num].Replace(Path.GetFileName(filename[1][ls_num]), check_file));
					}
					// The folder is listed again because the renames changed the names, and a
					// fresh stamp is taken for the second pass.
					filename[0] 		= Directory.GetFiles(cDataPath, "*.*");
					filename[1] 		= Directory.GetFiles(cDataPath, "*.*");
					date_time			= DateTime.Now.ToString("yyyyMMddHHmmss");

					// Path.GetFileName strips the "cData/" prefix from entry names. A local file
					// with the same name is kept under a stamp-prefixed name, so the extraction
					// below, which never overwrites, can still write the archived copy under the
					// original name.
					for (int arc_num = 0; arc_num < arc_file.Length; arc_num++) {
						for (int ls_num = 0; ls_num < filename[0].Length; ls_num++) {
							string before_file = Path.GetFileName(filename[1][ls_num]);
							string after_file = Path.GetFileName(arc_file[arc_num]);
							if (before_file.CompareTo(after_file) == 0) {
								File.Move(filename[0][ls_num], filename[1][ls_num].Insert(filename[1][ls_num].IndexOf(Path.GetFileName(filename[1][ls_num])), date_time));
							}
						}
					}
					zip_arc(textBox2.Text, enc_option(comp_file[0]));
					// Entries are stored under "cData", so extracting into TB_dir puts them in
					// cDataPath.
					uncomp(textBox2.Text, TB_dir, enc_option(comp_file[0]));
					do {
					} while(!end_flg || progressBar2.Value != 100);
					cont_init("r", true);
					label24.Text		= TB_L_backup.Properties.Resources.String6;
					label24.Update();
					progressBar2.Value 	= 0;
					progressBar2.Update();
					// Removes the ini copy extracted with the data, then hides cData as backup
					// does.
					File.Delete(TB_dir + "\\cData\\tbd_encode.ini");
					DirectoryInfo di = new DirectoryInfo(cDataPath);
					di.Attributes |= FileAttributes.Hidden;  
					if (page_over_flg) {
						MessageBox.Show( TB_L_backup.Properties.Resources.String22, TB_L_backup.Properties.Resources.String21);
					}
					MessageBox.Show( TB_L_backup.Properties.Resources.String23, TB_L_backup.Properties.Resources.String24, 
                               						MessageBoxButtons.OK);
					
		}}}
		/// <summary>
		/// Raised by zip.Save. Update and Refresh repaint at once, because the click handler keeps
		/// the UI thread busy until the save ends.
		/// </summary>
		public void SaveProgress(Object sender, SaveProgressEventArgs e) {
			if (e.EventType == ZipProgressEventType.Saving_Started) {
				label14.Text		= TB_L_backup.Properties.Resources.String25;
				label14.Update();
			}else if (e.EventType == ZipProgressEventType.Saving_EntryBytesRead) {
				// The percentage is for the current entry: 3,000 of 12,000 bytes gives 25.
				percent = (int)(e.BytesTransferred * 100 / e.TotalBytesToTransfer);
				progressBar1.Value 	= percent;
				progressBar1.Refresh();
				label14.Text		= TB_L_backup.Properties.Resources.String26 + percent + "%" + e.CurrentEntry.FileName;
				label14.Update();
			}else if (e.EventType == ZipProgressEventType.Saving_Completed) {
				label14.Text		= TB_L_backup.Properties.Resources.String27;
				label14.Update();
				progressBar1.Value 	= 100;
				progressBar1.Refresh();
				end_flg				=true;
			}
		}
		/// <summary>
		/// Raised by ExtractAll. end_flg and a full bar are set after each extracted entry, not
		/// only after the last one.
		/// </summary>
		void zip_ExtractProgress(Object sender, ExtractProgressEventArgs e) {
			if (e.EventType == ZipProgressEventType.Extracting_BeforeExtractEntry) {
				label24.Text		= TB_L_backup.Properties.Resources.String28;
				label24.Update();
			}else if (e.EventType == ZipProgressEventType.Extracting_EntryBytesWritten) {
				percent = (int)(e.BytesTransferred * 100 / e.TotalBytesToTransfer);
				progressBar2.Value 	= percent;
				progressBar2.Refresh();
				label24.Text		= TB_L_backup.Properties.Resources.String29 + percent + "%" + e.CurrentEntry.FileName;
				label24.Update();
			}else if (e.EventType == ZipProgressEventType.Extracting_AfterExtractEntry) {
				label24.Text		= TB_L_backup.Properties.Resources.String30;
				label24.Update();
				progressBar2.Value 	= 100;
				progressBar2.Refresh();
				end_flg				= true;
			}
		}
		private Boolean Match(string str) {
			Regex regex = new Regex(".JPG$");
			return regex.IsMatch(str);
		}
		private Boolean DirUnExist(string dir) {
			return !Directory.Exists(dir);
		}
		/// <summary>
		/// Joins the top-level JPG, then PMD, then WAV files in that order; returns an empty array
		/// when none exist, which backup reports as no data.
		/// </summary>
		private string[] ArrEdit(string Path) {
			string[]		a = Directory.GetFiles(Path, "*.JPG", SearchOption.TopDirectoryOnly);
			string[]		b = Directory.GetFiles(Path, "*.PMD", SearchOption.TopDirectoryOnly);
			string[]		c = Directory.GetFiles(Path, "*.WAV", SearchOption.TopDirectoryOnly);
			string[]		d = new string[a.Length + b.Length+ c.Length];
			Array.Copy(a, d, a.Length);
			Array.Copy(b, 0, d, a.Length, b.Length);
			Array.Copy(c, 0, d, (a.Length + b.Length), c.Length);
			return d;
		}
		/// <summary>
		/// textBox1 changes only when the dialog returns OK; cancelling keeps the previous folder.
		/// </summary>
		private void dirselect(TextBox t) {
		FolderBrowserDialog 	fbd1			= new FolderBrowserDialog();
		fbd1.Description						= TB_L_backup.Properties.Resources.String31;
		fbd1.RootFolder							= Environment.SpecialFolder.Personal;
		fbd1.SelectedPath						= @"C:\Windows";
		fbd1.ShowNewFolderButton				= true;
		if (fbd1.ShowDialog(this) == DialogResult.OK) {   
			t.Text								= fbd1.SelectedPath;
		}}
		/// <summary>
		/// The filter string is the resource label followed by "*.TBD", so only that extension is
		/// offered.
		/// </summary>
		private void fileselect(TextBox t) {
			OpenFileDialog  op1					= new OpenFileDialog();
			// [ファイル名]の初期値
			op1.FileName 						= "";
			// 初期フォルダ
			op1.InitialDirectory 				= System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString() + "\\ThinkBoard";
			// [ファイルの種類]
			op1.Filter 							= TB_L_backup.Properties.Resources.String32 + "*.TBD";
			// ダイアログのタイトル
			op1.Title 							= TB_L_backup.Properties.Resources.String33;

			op1.RestoreDirectory 				= true;
			
			if(op1.ShowDialog() == DialogResult.OK) {
					t.Text						= op1.FileName;
			}}
		/// <summary>
		/// Non-ASCII names are stored in Encoding.Default only when needed, which is why the ini
		/// records that encoding for restore. Entries that fail to read are skipped rather than
		/// aborting the save.
		/// </summary>
		private void comp(string zippath, string c_path) {
			using (ZipFile zip = new ZipFile()) {
				zip.AlternateEncodingUsage 		= ZipOption.AsNecessary;
				zip.AlternateEncoding 			= Encoding.Default;
				zip.CompressionLevel 			= Ionic.Zlib.CompressionLevel.Level9;
				zip.ZipErrorAction 				= ZipErrorAction.Skip;
				zip.SaveProgress 				+= new EventHandler<SaveProgressEventArgs>(this.SaveProgress);
				zip.AddFiles(ArrEdit(c_path), "cData");
				zip.AddFile(c_path + "\\tbd_encode.ini", "cData");
				zip.Save(zippath);
			}
		}
		/// <summary>
		/// Files that already exist are left alone, which is why the restore handler renames
		/// collisions first.
		/// </summary>
		private void uncomp(string TBDfile, string path, ReadOptions option) {
			using (ZipFile zip = ZipFile.Read(TBDfile, option)) {
				zip.ExtractProgress 			+= new EventHandler<ExtractProgressEventArgs>(this.zip_ExtractProgress);
				zip.ExtractExistingFile 		= ExtractExistingFileAction.DoNotOverwrite;
				zip.ExtractAll(path);			
		}}
		/// <summary>
		/// The archive is opened without encoding options here, since the encoding is what this
		/// file supplies.
		/// </summary>
		private string uncomp_encfile(string TBDfile, string path) {
			using (ZipFile zip = ZipFile.Read(TBDfile)) {
					ZipEntry entry				= zip["cData\\tbd_encode.ini"];	
					if (entry == null) {
						return null;
					}
					entry.Extract(path, ExtractExistingFileAction.OverwriteSilently);
			}
			using (StreamReader file = new StreamReader(path + "\\cData\\tbd_encode.ini", Encoding.UTF8)) {
				string		strdata 				= file.ReadToEnd();
				file.Close();
				return strdata;
		}}
		/// <summary>
		/// Encoding.GetEncoding throws for a name it does not know, so an ini with an unknown name
		/// stops the restore.
		/// </summary>
		private ReadOptions enc_option(string str) {
			return new ReadOptions { Encoding = Encoding.GetEncoding(str) };
		}
		/// <summary>
		/// The local count needs ".PMD" in upper case, after at least one character of the file
		/// name.
		/// </summary>
		private int zipcount(string TBDfile, string[] filelist, ReadOptions option) {
			int fnum = 0;
			for (int i = 0; i < filelist.Length; ++i) {
				if (Path.GetFileName(filelist[i]).IndexOf(".PMD") > 0) {
					fnum += 1;
			}}
			using (ZipFile zip = ZipFile.Read(TBDfile, option)) {
				fnum									+= zip.SelectEntries("*.PMD").Count;
				zip.Dispose();
			}
			return fnum;
		}
		/// <summary>
		/// Returns entry names in archive order, e.g. "cData/a.JPG".
		/// </summary>
		private string[] zip_arc(string zipPath, ReadOptions option) {
			using (ZipFile zip = ZipFile.Read(zipPath, option)) {
				string[] arc_file				= new string[zip.Count];
				int count						= 0;
				foreach (string entry in zip.EntryFileNames) {
					arc_file[count]				= entry;
					count += 1;
			}
			zip.Dispose();
			return arc_file;
			}
		}
		/// <summary>
		/// Tries tb_bkup1.TBD upward and returns the first name that does not exist; with 1 and 2
		/// present it returns tb_bkup3.TBD.
		/// </summary>
		private string filename_create(string path) {
			for (int i = 1; ; i ++) {
				string filename					= path + "\\tb_bkup" + i + ".TBD";
				if (!File.Exists(filename)) {
					return filename;
				}
			}
		}
		/// <summary>
		/// "b" selects the backup tab's buttons and "r" the restore tab's; any other string only
		/// sets the cursor. Passing false disables the buttons and shows the wait cursor.
		/// </summary>
		private void cont_init(string str, Boolean flg) {
			switch (str) {
				case "b" :
					ok_button1.Enabled		= flg;
					cancel_button1.Enabled		= flg;
					sansyou_button1.Enabled		= flg;
					sansyou_reset_button1.Enabled	= flg;
					break;
				case "r" :
					ok_button2.Enabled		= flg;
					cancel_button2.Enabled		= flg;
					sansyou_button2.Enabled		= flg;
					sansyou_reset_button2.Enabled	= flg;
					break;
			}
			if (flg) {
				Cursor.Current 				= Cursors.Default;
			} else {
				Cursor.Current				= Cursors.WaitCursor;
			}
		}
	}}
