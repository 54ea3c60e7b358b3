using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TB_L_backup;

namespace TB_L_backup
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.sansyou_button1 = new System.Windows.Forms.Button();
			this.ok_button1 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.cancel_button1 = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label14 = new System.Windows.Forms.Label();
			this.sansyou_reset_button1 = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.label24 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.cancel_button2 = new System.Windows.Forms.Button();
			this.ok_button2 = new System.Windows.Forms.Button();
			this.sansyou_reset_button2 = new System.Windows.Forms.Button();
			this.sansyou_button2 = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			//
			//sansyou_button1
			//
			this.sansyou_button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sansyou_button1.Location = new System.Drawing.Point(180, 179);
			this.sansyou_button1.Name = "sansyou_button1";
			this.sansyou_button1.Size = new System.Drawing.Size(120, 26);
			this.sansyou_button1.TabIndex = 0;
			this.sansyou_button1.Text = "参照...";
			this.sansyou_button1.UseVisualStyleBackColor = true;
			//
			//ok_button1
			//
			this.ok_button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ok_button1.Location = new System.Drawing.Point(180, 275);
			this.ok_button1.Name = "ok_button1";
			this.ok_button1.Size = new System.Drawing.Size(120, 26);
			this.ok_button1.TabIndex = 1;
			this.ok_button1.Text = "実行";
			this.ok_button1.UseVisualStyleBackColor = true;
			//
			//textBox1
			//
			this.textBox1.Location = new System.Drawing.Point(21, 154);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(407, 19);
			this.textBox1.TabIndex = 2;
			//
			//label11
			//
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(13, 35);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(372, 12);
			this.label11.TabIndex = 3;
			this.label11.Text = "「参照...」ボタンをクリックして、バックアップデータ保存先フォルダを指定してください";
			//
			//label13
			//
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(19, 137);
			this.label13.Margin = new System.Windows.Forms.Padding(0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(64, 12);
			this.label13.TabIndex = 4;
			this.label13.Text = "フォルダ指定";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cancel_button1
			//
			this.cancel_button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cancel_button1.Location = new System.Drawing.Point(309, 275);
			this.cancel_button1.Name = "cancel_button1";
			this.cancel_button1.Size = new System.Drawing.Size(119, 26);
			this.cancel_button1.TabIndex = 5;
			this.cancel_button1.Text = "終了";
			this.cancel_button1.UseVisualStyleBackColor = true;
			//
			//progressBar1
			//
			this.progressBar1.Location = new System.Drawing.Point(21, 242);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(408, 13);
			this.progressBar1.TabIndex = 6;
			//
			//label14
			//
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(21, 225);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(53, 12);
			this.label14.TabIndex = 7;
			this.label14.Text = "進行状況";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//sansyou_reset_button1
			//
			this.sansyou_reset_button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sansyou_reset_button1.Location = new System.Drawing.Point(309, 179);
			this.sansyou_reset_button1.Name = "sansyou_reset_button1";
			this.sansyou_reset_button1.Size = new System.Drawing.Size(120, 26);
			this.sansyou_reset_button1.TabIndex = 8;
			this.sansyou_reset_button1.Text = "参照リセット";
			this.sansyou_reset_button1.UseVisualStyleBackColor = true;
			//
			//label12
			//
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(13, 54);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(237, 12);
			this.label12.TabIndex = 9;
			this.label12.Text = "フォルダ指定後、「実行」ボタンをクリックしてください";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//tabControl1
			//
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(9, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(464, 347);
			this.tabControl1.TabIndex = 10;
			//
			//tabPage1
			//
			this.tabPage1.Controls.Add(this.label17);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.sansyou_reset_button1);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.progressBar1);
			this.tabPage1.Controls.Add(this.sansyou_button1);
			this.tabPage1.Controls.Add(this.cancel_button1);
			this.tabPage1.Controls.Add(this.ok_button1);
			this.tabPage1.Controls.Add(this.textBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(456, 321);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "バックアップ";
			this.tabPage1.UseVisualStyleBackColor = true;
			//
			//label17
			//
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, (byte)128);
			this.label17.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.label17.Location = new System.Drawing.Point(19, 109);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(410, 19);
			this.label17.TabIndex = 13;
			this.label17.Text = "label1";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//label16
			//
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(17, 16);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(240, 12);
			this.label16.TabIndex = 12;
			this.label16.Text = "お使いのThinkBoardエディションを選択してください";
			//
			//label15
			//
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(19, 89);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(56, 12);
			this.label15.TabIndex = 11;
			this.label15.Text = "エディション";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//tabPage2
			//
			this.tabPage2.Controls.Add(this.label27);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Controls.Add(this.label25);
			this.tabPage2.Controls.Add(this.progressBar2);
			this.tabPage2.Controls.Add(this.label24);
			this.tabPage2.Controls.Add(this.textBox2);
			this.tabPage2.Controls.Add(this.cancel_button2);
			this.tabPage2.Controls.Add(this.ok_button2);
			this.tabPage2.Controls.Add(this.sansyou_reset_button2);
			this.tabPage2.Controls.Add(this.sansyou_button2);
			this.tabPage2.Controls.Add(this.label23);
			this.tabPage2.Controls.Add(this.label22);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(456, 321);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "リストア";
			this.tabPage2.UseVisualStyleBackColor = true;
			//
			//label27
			//
			this.label27.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, (byte)128);
			this.label27.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.label27.Location = new System.Drawing.Point(19, 109);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(410, 19);
			this.label27.TabIndex = 14;
			this.label27.Text = "label2";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//label26
			//
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(17, 16);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(240, 12);
			this.label26.TabIndex = 13;
			this.label26.Text = "お使いのThinkBoardエディションを選択してください";
			//
			//label25
			//
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(19, 89);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(56, 12);
			this.label25.TabIndex = 11;
			this.label25.Text = "エディション";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//progressBar2
			//
			this.progressBar2.Location = new System.Drawing.Point(21, 242);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(408, 13);
			this.progressBar2.TabIndex = 10;
			//
			//label24
			//
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(21, 225);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(53, 12);
			this.label24.TabIndex = 9;
			this.label24.Text = "進行状況";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//textBox2
			//
			this.textBox2.Location = new System.Drawing.Point(21, 154);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(407, 19);
			this.textBox2.TabIndex = 8;
			//
			//cancel_button2
			//
			this.cancel_button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cancel_button2.Location = new System.Drawing.Point(309, 275);
			this.cancel_button2.Name = "cancel_button2";
			this.cancel_button2.Size = new System.Drawing.Size(120, 26);
			this.cancel_button2.TabIndex = 7;
			this.cancel_button2.Text = "終了";
			this.cancel_button2.UseVisualStyleBackColor = true;
			//
			//ok_button2
			//
			this.ok_button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ok_button2.Location = new System.Drawing.Point(180, 275);
			this.ok_button2.Name = "ok_button2";
			this.ok_button2.Size = new System.Drawing.Size(120, 26);
			this.ok_button2.TabIndex = 6;
			this.ok_button2.Text = "実行";
			this.ok_button2.UseVisualStyleBackColor = true;
			//
			//sansyou_reset_button2
			//
			this.sansyou_reset_button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sansyou_reset_button2.Location = new System.Drawing.Point(309, 179);
			this.sansyou_reset_button2.Name = "sansyou_reset_button2";
			this.sansyou_reset_button2.Size = new System.Drawing.Size(120, 26);
			this.sansyou_reset_button2.TabIndex = 5;
			this.sansyou_reset_button2.Text = "参照リセット";
			this.sansyou_reset_button2.UseVisualStyleBackColor = true;
			//
			//sansyou_button2
			//
			this.sansyou_button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sansyou_button2.Location = new System.Drawing.Point(180, 179);
			this.sansyou_button2.Name = "sansyou_button2";
			this.sansyou_button2.Size = new System.Drawing.Size(120, 26);
			this.sansyou_button2.TabIndex = 4;
			this.sansyou_button2.Text = "参照...";
			this.sansyou_button2.UseVisualStyleBackColor = true;
			//
			//label23
			//
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(19, 137);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(63, 12);
			this.label23.TabIndex = 2;
			this.label23.Text = "ファイル指定";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//label22
			//
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(13, 54);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(236, 12);
			this.label22.TabIndex = 1;
			this.label22.Text = "ファイル指定後、「実行」ボタンをクリックしてください";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//label21
			//
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(13, 35);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(280, 12);
			this.label21.TabIndex = 0;
			this.label21.Text = "「参照...」ボタンをクリックして、TBDファイルを選択してください";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 368);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ThinkBoard バックアップツール";
			//
			//Form1_Load
			//
			this.Load += new System.EventHandler(this.Form1_Load);
			//
			//sansyou_button1_Click
			//
			this.sansyou_button1.Click += new System.EventHandler(this.sansyou_button1_Click);
			//
			//ok_button1_Click
			//
			this.ok_button1.Click += new System.EventHandler(this.ok_button1_Click);
			//
			//cancel_button_Click
			//
			this.cancel_button1.Click += new System.EventHandler(this.cancel_button_Click);
			//
			//sansyou_reset_button_Click
			//
			this.sansyou_reset_button1.Click += new System.EventHandler(this.sansyou_reset_button_Click);
			//
			//sansyou_reset_button2_Click
			//
			this.sansyou_reset_button2.Click += new System.EventHandler(this.sansyou_reset_button_Click);
			//
			//sansyou_button2_Click
			//
			this.sansyou_button2.Click += new System.EventHandler(this.sansyou_button2_Click);
			//
			//cancel_button2_Click
			//
			this.cancel_button2.Click += new System.EventHandler(this.cancel_button_Click);
			//
			//ok_button2_Click
			//
			this.ok_button2.Click += new System.EventHandler(this.ok_button2_Click);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			//
			//Form1
			//
			this.ResumeLayout(false);
			
		}
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button sansyou_button1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button cancel_button1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button sansyou_reset_button1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Button cancel_button2;
		private System.Windows.Forms.Button ok_button2;
		private System.Windows.Forms.Button sansyou_reset_button2;
		private System.Windows.Forms.Button sansyou_button2;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ProgressBar progressBar2;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button ok_button1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label17;
	}
}
