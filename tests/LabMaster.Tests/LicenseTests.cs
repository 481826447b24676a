using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LabMaster.Tests
{
	public class LicenseTests
	{
		static LicenseChecker ReadKey(string text)
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, text);
			LicenseChecker lc = new LicenseChecker();
			lc.ReadKey(file);
			File.Delete(file);
			return lc;
		}
		
		static string MakeKey(int[] values)
		{
			string key = "-";
			foreach (int v in values) key += v.ToString("D4");
			return key + "-";
		}
		
		[Fact]
		public void CheckerRefusesShortAndZeroKeys()
		{
			Assert.False(ReadKey("-00010002").ValidateKey());
			Assert.False(ReadKey(MakeKey(new int[100])).ValidateKey());
		}
		
		[Fact]
		public void CheckerTellsLabFromHomeEdition()
		{
			int[] values = new int[100];
			values[15] = 'L';
			values[25] = 'M';
			values[45] = 'E';
			values[55] = 'D';
			values[35] = 'L';
			LicenseChecker lab = ReadKey(MakeKey(values));
			values[35] = 'H';
			LicenseChecker home = ReadKey(MakeKey(values));
			Assert.True(lab.IsLabEdition() && !lab.IsHomeEdition());
			Assert.True(home.IsHomeEdition() && !home.IsLabEdition());
		}
		
		static GetKeyForm ShowKeyForm(bool expired)
		{
			GetKeyForm form = new GetKeyForm(new LabMasterWS.LMService(), expired);
			form.Show();
			return form;
		}
		
		[Fact]
		public void RefusedTrialKeepsTheDialogOpen()
		{
			GetKeyForm form = ShowKeyForm(false);
			((Button) Helpers.Get(form, "trialButton")).PerformClick();
			Assert.False(form.IsTrial());
			Assert.True(form.Visible);
			Assert.Contains("could not be started", ((Label) Helpers.Get(form, "label1")).Text);
			form.Close();
		}
		
		[Fact]
		public void ExpiredTrialChosenAgainIsReported()
		{
			GetKeyForm form = ShowKeyForm(true);
			((Button) Helpers.Get(form, "trialButton")).PerformClick();
			Assert.True(form.IsTrial());
			Assert.False(form.Visible);
		}
		
		[Fact]
		public void OkGivesBackTheTypedKey()
		{
			GetKeyForm form = ShowKeyForm(false);
			((TextBox) Helpers.Get(form, "textBox1")).Text = "-0001 0002\r\n0003-";
			((Button) Helpers.Get(form, "okButton")).PerformClick();
			Assert.False(form.IsTrial());
			Assert.False(form.Visible);
			Assert.Equal("-0001 0002\r\n0003-", form.GetKey());
		}
		
		[Theory]
		[InlineData(true, false, "Trial")]
		[InlineData(false, true, "Lab Edition")]
		[InlineData(false, false, "Home Edition")]
		public void AboutBoxShowsTheEdition(bool isTrial, bool isLabEdition, string edition)
		{
			AboutBox1 about = new AboutBox1(isTrial, isLabEdition, "trial-42");
			Assert.Equal(edition, ((Label) Helpers.Get(about, "labelEdition")).Text);
			Assert.Contains("trial-42", ((Label) Helpers.Get(about, "labelServerID")).Text);
		}
	}
}
