using System.Windows.Forms;
using TB_L_backup.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TB_L_backup.Tests {
	public class Form1Tests {
		static Control C(Form f, string name) {
			return f.Controls.Find(name, true)[0];
		}

		[Fact]
		public void Load_PutsTheCultureTextsAndNoEditionOnTheControls() {
			using (Form1 form = new Form1()) {
				form.Show();
				Assert.Equal(Resources.String1, form.Text);
				foreach (string pair in ("tabPage1=String2 label11=String3 label12=String4 label13=String5 label14=String6 label24=String6 " +
						"label15=String34 label25=String34 label16=String36 label26=String36 label17=String41 label27=String41 " +
						"sansyou_button1=String7 sansyou_button2=String7 sansyou_reset_button1=String8 sansyou_reset_button2=String8 " +
						"ok_button1=String35 ok_button2=String35 cancel_button1=String9 cancel_button2=String9 " +
						"tabPage2=String10 label21=String11 label22=String12 label23=String13").Split(' ')) {
					string[] p = pair.Split('=');
					Assert.Equal(Resources.ResourceManager.GetString(p[1]), C(form, p[0]).Text);
				}
			}
		}
	}
}
