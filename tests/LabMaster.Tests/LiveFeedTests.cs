using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace LabMaster.Tests
{
	public class LiveFeedTests
	{
		static LiveFeedControl Feed(MainForm form, string host, string user)
		{
			return (LiveFeedControl) ((Hashtable) Helpers.Get(form, "_liveFeeds"))[form.GetKey(host, "10.0.0.1", user)];
		}
		
		static Image Shown(LiveFeedControl feed)
		{
			return ((PictureBox) Helpers.Get(feed, "pictureBox1")).Image;
		}
		
		[Fact]
		public void FrameOverTcpBecomesAFeedAtTheNormalFactor()
		{
			MainForm form = new MainForm();
			MemoryStream png = new MemoryStream();
			new Bitmap(400, 320).Save(png, ImageFormat.Png);
			string base64 = Convert.ToBase64String(png.ToArray());
			using (TcpClient client = new TcpClient("127.0.0.1", MainForm.PORT)) {
				StreamWriter writer = new StreamWriter(client.GetStream());
				writer.Write("pc1\r\n10.0.0.1\r\nalice\r\n20260101120000\r\n" + png.Length + "\r\n");
				writer.Write(base64.Substring(0, 20) + "\r\n" + base64.Substring(20) + "\r\n.OK.\r\n");
				writer.Flush();
				Assert.Equal("OK", new StreamReader(client.GetStream()).ReadLine());
			}
			// The feed is registered before its image is set.
			Helpers.WaitFor(() => Feed(form, "pc1", "alice") != null && Shown(Feed(form, "pc1", "alice")) != null);
			LiveFeedControl feed = Feed(form, "pc1", "alice");
			Assert.Equal(new Size(400, 320), Shown(feed).Size);
			Assert.Equal(100, feed.ClientSize.Width);
			Helpers.Call(form, "timer1_Tick", null, EventArgs.Empty);
			Assert.True(((FlowLayoutPanel) Helpers.Get(form, "flowLayoutPanel1")).Controls.Contains(feed));
			Helpers.Call(feed, "pictureBox1_DoubleClick", null, EventArgs.Empty);
			Form zoom = Application.OpenForms[Application.OpenForms.Count - 1];
			Assert.Equal(new Size(360, 288), zoom.ClientSize);
			zoom.Close();
		}
		
		[Fact]
		public void NewHostsAreCappedByEdition()
		{
			MainForm form = new MainForm();
			form.SetLiveFeedImage("pc1", "10.0.0.1", "u", new Bitmap(4, 4));
			form.SetLiveFeedImage("pc2", "10.0.0.1", "u", new Bitmap(4, 4));
			form.SetLiveFeedImage("pc3", "10.0.0.1", "u", new Bitmap(4, 4));
			Assert.Null(Feed(form, "pc3", "u"));
			Bitmap next = new Bitmap(8, 8);
			form.SetLiveFeedImage("pc1", "10.0.0.1", "u", next);
			Assert.Same(next, Shown(Feed(form, "pc1", "u")));
			
			Helpers.Set(form, "_isTrial", false);
			for (int i = 3; i <= 5; i++) form.SetLiveFeedImage("pc" + i, "10.0.0.1", "u", new Bitmap(4, 4));
			Assert.NotNull(Feed(form, "pc4", "u"));
			Assert.Null(Feed(form, "pc5", "u"));
			
			Helpers.Set(form, "_isLabEdition", true);
			form.SetLiveFeedImage("pc5", "10.0.0.1", "u", new Bitmap(4, 4));
			Assert.NotNull(Feed(form, "pc5", "u"));
		}
		
		[Fact]
		public void RecordingSavesEachFrameAsPng()
		{
			string recordings = Path.Combine(Application.UserAppDataPath, "recordings");
			MainForm form = new MainForm();
			form.SetLiveFeedImage("pc1", "10.0.0.1", "bob", new Bitmap(4, 4));
			((CheckBox) Helpers.Get(Feed(form, "pc1", "bob"), "checkBox1")).Checked = true;
			try {
				form.SetLiveFeedImage("pc1", "10.0.0.1", "bob", new Bitmap(6, 5));
				string[] files = Directory.GetFiles(recordings, "pc1-bob-*.png");
				Assert.Single(files);
				Assert.Equal(new Size(6, 5), Image.FromStream(new MemoryStream(File.ReadAllBytes(files[0]))).Size);
			} finally {
				Directory.Delete(recordings, true);
			}
		}
		
		[Fact]
		public void NormalFactorIsSavedAndLoadedAtTheNextStart()
		{
			string config = Path.Combine(Application.UserAppDataPath, "lmconfig.ini");
			try {
				MainForm form = new MainForm();
				ToolStripMenuItem normal = (ToolStripMenuItem) Helpers.Get(form, "normalFactorToolStripMenuItem");
				normal.DropDownItems[0].PerformClick();
				Assert.Contains("NormalFactor=50", File.ReadAllText(config));
				
				MainForm next = new MainForm();
				normal = (ToolStripMenuItem) Helpers.Get(next, "normalFactorToolStripMenuItem");
				foreach (ToolStripMenuItem item in normal.DropDownItems) Assert.Equal(item.Text == "50%", item.Checked);
				Assert.Equal(0.5f, next.getNormalFactor());
			} finally {
				File.Delete(config);
			}
		}
		
		[Fact]
		public void RefreshClearsTheFeedsAndTheCap()
		{
			MainForm form = new MainForm();
			form.SetLiveFeedImage("pc1", "10.0.0.1", "u", new Bitmap(4, 4));
			form.SetLiveFeedImage("pc2", "10.0.0.1", "u", new Bitmap(4, 4));
			Helpers.Call(form, "timer1_Tick", null, EventArgs.Empty);
			((ToolStripMenuItem) Helpers.Get(form, "refreshToolStripMenuItem")).PerformClick();
			Assert.Empty(((FlowLayoutPanel) Helpers.Get(form, "flowLayoutPanel1")).Controls);
			form.SetLiveFeedImage("pc3", "10.0.0.1", "u", new Bitmap(4, 4));
			Assert.Single((Hashtable) Helpers.Get(form, "_liveFeeds"));
		}
	}
}
